using MelbeLio.NucLed.Interface;
using MelbeLio.NucLedService;
using System;
using System.ServiceModel;

namespace MelbeLio.NucLed
{
	/// <summary>
	/// Expose methods from the NUC LED service
	/// </summary>
	public class NucLedManager : INucLedManager
	{
		/// <summary>
		/// Constant NUC LED Service Endpoint
		/// </summary>
		private const string NUC_LED_SERVICE_URI = "http://localhost:43565/SeltezaService/service/NucLed";

		/// <summary>
		/// Binding with security enabled
		/// </summary>
		private WSHttpBinding _nucLedBinding;

		/// <summary>
		/// Endpoint designated as the NUC LED service
		/// </summary>
		private EndpointAddress _nucLedEndpoint;

		/// <summary>
		/// Uses the binding and endpoint to create a client channel
		/// </summary>
		private ChannelFactory<INucLedServiceContract> _channelFactory;

		/// <summary>
		/// Client channel, used to expose methods
		/// </summary>
		private INucLedServiceContract _client;

		/// <summary>
		/// Constructor
		/// </summary>
		public NucLedManager()
		{
			// The same setup as CreateChannel in the other managers, inlined here and repeated in
			// the catch below.
			_nucLedBinding = new WSHttpBinding();
			_nucLedEndpoint = new EndpointAddress(NUC_LED_SERVICE_URI);
			_channelFactory = new ChannelFactory<INucLedServiceContract>(_nucLedBinding, _nucLedEndpoint);
			_client = _channelFactory.CreateChannel();
		}

		/// <summary>
		/// Just a rename of the ACPI/WMI interface.
		/// </summary>
		/// <returns>Array of bytes retrieved from the WMI EC interface, sucess or failure</returns>
		public byte[] Wmi(string CommandName, byte[] Parameters)
		{
			try
			{
				return _client.LedCommand(CommandName, Parameters);
			}
			catch (CommunicationException)
			{
				// One rebuild and retry. A second failure is thrown to the caller rather than
				// turned into an empty array.
				_channelFactory.Abort();
				_nucLedBinding = new WSHttpBinding();
				_nucLedEndpoint = new EndpointAddress(NUC_LED_SERVICE_URI);
				_channelFactory = new ChannelFactory<INucLedServiceContract>(_nucLedBinding, _nucLedEndpoint);
				_client = _channelFactory.CreateChannel();
				return _client.LedCommand(CommandName, Parameters);
			}
			catch (Exception)
			{
				// An empty array stands for any non-communication failure, including timeouts, so
				// callers reading reply bytes must check Length first.
				return new byte[0];
			}
		}
	}
}
