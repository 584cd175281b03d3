using System;
using System.Collections.Generic;
using System.Xml;

namespace Welririx.Core
{
	/// <summary>The settings of the sysconfig section of config/welririx.config.</summary>
	public class SysConfigSettings
	{
		public int MaximumUnPagedLookups
		{
			get { return Converter.CastToInt(ServerApplication.GetSetting("MaximumUnPagedLookups")); }
		}

		/// <summary>How much card data is kept: "Full", "None", or the last four digits otherwise.</summary>
		public string CreditCardDataType
		{
			get { return ServerApplication.GetSetting("CreditCardDataType") ?? ""; }
		}
	}

	/// <summary>The other sections of config/welririx.config, by their upper-case element name.</summary>
	public class ConfigContext
	{
		private readonly Dictionary<string, object> _sections = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		internal ConfigContext(XmlElement root)
		{
			XmlElement gateway = root.SelectSingleNode("paymentGatewayProvider") as XmlElement;
			if (gateway != null) _sections["PAYMENTGATEWAYPROVIDER"] = new ConfigurationNew.Derived.PaymentGatewayProvider.PaymentGatewayProviderConfig(gateway);
		}

		public object GetConfig(string section)
		{
			object value;
			return _sections.TryGetValue(section, out value) ? value : null;
		}
	}

	/// <summary>How enums map to what columns store.</summary>
	public class EnumerationsConfig
	{
		public EnumerationUtil GetEnumerationUtil(Type enumType)
		{
			return new EnumerationUtil(enumType);
		}
	}

	/// <summary>The stored form of an enum's values: the one character each value stands for.</summary>
	public class EnumerationUtil
	{
		private readonly Type _type;

		public EnumerationUtil(Type enumType)
		{
			_type = enumType;
		}

		/// <summary>The character a value is stored as, boxed: the callers unbox it with (char).</summary>
		public object GetUnderlyingValue(object enumValue, bool asStored)
		{
			return (char)Convert.ToInt32(Enum.ToObject(_type, enumValue));
		}
	}
}

namespace Welririx.Core.ConfigurationNew.Derived.PaymentGatewayProvider
{
	/// <summary>Whether and how a card type is checked against its number.</summary>
	public enum CreditCardTypeValidation
	{
		Validation_None = 0,
		Validation_Always = 1,
		Validation_WithError = 2
	}

	/// <summary>One card payment gateway provider: its name and the moniker of the class that talks to it.</summary>
	public class ProviderConfigElement
	{
		public string Name { get; internal set; }
		public string Moniker { get; internal set; }
	}

	/// <summary>The PAYMENTGATEWAYPROVIDER section: the providers and the card checks.</summary>
	public class PaymentGatewayProviderSettings
	{
		private readonly Dictionary<string, ProviderConfigElement> _providers = new Dictionary<string, ProviderConfigElement>(StringComparer.OrdinalIgnoreCase);

		internal PaymentGatewayProviderSettings(XmlElement section)
		{
			CreditCardValidation = section.GetAttribute("creditCardValidation") == "true";
			string type = section.GetAttribute("creditCardTypeValidation");
			CreditCardTypeValidation = type.Length == 0 ? CreditCardTypeValidation.Validation_None : (CreditCardTypeValidation)Enum.Parse(typeof(CreditCardTypeValidation), type);
			foreach (XmlElement p in section.SelectNodes("provider"))
				_providers[p.GetAttribute("name")] = new ProviderConfigElement { Name = p.GetAttribute("name"), Moniker = p.GetAttribute("moniker") };
		}

		public bool CreditCardValidation { get; private set; }
		public CreditCardTypeValidation CreditCardTypeValidation { get; private set; }

		public ProviderConfigElement GetProvider(string providerName)
		{
			ProviderConfigElement p;
			return providerName != null && _providers.TryGetValue(providerName, out p) ? p : null;
		}
	}

	public class PaymentGatewayProviderConfig
	{
		internal PaymentGatewayProviderConfig(XmlElement section)
		{
			Config = new PaymentGatewayProviderSettings(section);
		}

		public PaymentGatewayProviderSettings Config { get; private set; }
	}
}
