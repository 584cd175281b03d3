/*
 * Loads the payment gateway provider configuration and resolves a named provider from it through
 * the server application, throwing instead of returning null when the configuration or the
 * provider is missing.
 */
using System;
using Welririx.Core;
using Welririx.Core.ConfigurationNew.Derived.PaymentGatewayProvider;
namespace Welririx.Cashiering
{
	public static class PaymentGatewayProviderLocator
	{
		public static PaymentGatewayProviderConfig GetConfiguration()
		{
			PaymentGatewayProviderConfig config = ServerApplication.ConfigContext.GetConfig("PAYMENTGATEWAYPROVIDER") as PaymentGatewayProviderConfig;
			if (config == null)
			{
				throw new ApplicationException("Unable to load the PaymentGatewayProvider configuration");
			}
			return config;
		}

		public static IPaymentGatewayProvider ResolveProvider(string providerName)
		{
			PaymentGatewayProviderConfig config = GetConfiguration();
			ProviderConfigElement provider = config.Config.GetProvider(providerName);
			IPaymentGatewayProvider instance = null;
			if (provider != null)
			{
				instance = ServerApplication.Resolve<IPaymentGatewayProvider>(provider.Moniker);
			}
			// Instance is null both when the name has no configured entry and when its moniker
			// resolves to nothing, so both cases raise this error.
			if (instance == null)
			{
				throw new ArgumentException(string.Format("Provider '{0}' is not found. Check the payment processing configuration.", providerName));
			}
			return instance;
		}
	}
}
