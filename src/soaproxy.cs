using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Description;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using System.Reflection;
using System.Diagnostics;

namespace Welririx.Cashiering
{
    /// <summary>
    ///This class is used to call Web Services using reflection.
    ///</summary>
    public class SOAProxy : ISOAProxy
    {
        /// <summary>
        /// Downloads the service's WSDL, generates and compiles a proxy in memory on every call,
        /// and then invokes one method on it by reflection.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, Unrestricted = true)]
        public object CallWebService(String webServiceAsmxUrl, String serviceName, String methodName, Object[] args)
        {
            ServiceDescription description;
            using (System.Net.WebClient client = new System.Net.WebClient())
            // Connect to the service
            using (System.IO.Stream stream = client.OpenRead(webServiceAsmxUrl + "?wsdl"))
            {
                // Read the WSDL file describing a service.
                description = ServiceDescription.Read(stream);
            }

            ServiceDescriptionImporter importer = new ServiceDescriptionImporter();
		    // Only the SOAP 1.2 binding is imported, so a service without one cannot be imported.
		    importer.ProtocolName = "Soap12";

            // Add the WSDL document.
            importer.AddServiceDescription(description, null, null);

            // Generate a proxy client.
            importer.Style = ServiceDescriptionImportStyle.Client;

            // Generate properties to represent primitive values.
            importer.CodeGenerationOptions = System.Xml.Serialization.CodeGenerationOptions.GenerateProperties;

            // Initialize a Code-DOM tree into which we will import the service.
            CodeNamespace nspace = new CodeNamespace();
            CodeCompileUnit unit1 = new CodeCompileUnit();
            unit1.Namespaces.Add(nspace);

            // Import the service into the Code-DOM tree.
            ServiceDescriptionImportWarnings warning = importer.Import(nspace, unit1);

            // Any import warning, even a non-fatal one, makes the method return null rather than
            // throwing.
            if (warning == 0) // If zero then we are good to go
            {

                // Generate the proxy code
                CodeDomProvider provider1 = CodeDomProvider.CreateProvider("CSharp");

                // Compile the assembly proxy with the appropriate references
                string[] assemblyReferences = new string[5] { "System.dll", "System.Web.Services.dll", "System.Web.dll", "System.Xml.dll", "System.Data.dll" };
                CompilerParameters parms = new CompilerParameters(assemblyReferences);

                CompilerResults results = provider1.CompileAssemblyFromDom(parms, unit1);

                // Check For Errors
                if (results.Errors.Count > 0)
                {
                    foreach (CompilerError oops in results.Errors)
                    {
                        System.Diagnostics.Debug.WriteLine("========Compiler error============");
                        System.Diagnostics.Debug.WriteLine(oops.ErrorText);
                    }
                    throw new System.Exception("Compile error occurred calling webservice. Check Debug ouput window.");
                }

                // serviceName must be the full type name in the generated assembly. The
                // CodeNamespace has no name, so the bare class name is used.
                object wsvcClass = results.CompiledAssembly.CreateInstance(serviceName);

                // GetMethod with only a name throws AmbiguousMatchException when the method is
                // overloaded, and returns null when no method has that name.
                MethodInfo mi = wsvcClass.GetType().GetMethod(methodName);

                // args must match the proxy method's parameters in count and type. Exceptions
                // raised by the service call arrive wrapped in TargetInvocationException.
                return mi.Invoke(wsvcClass, args);
            }
            else
            {
                return null;
            }
        }


    }

}
