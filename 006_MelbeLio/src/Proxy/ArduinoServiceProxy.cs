/*
 * Passes Arduino commands and LED pattern reads and writes straight to the Arduino service
 * channel, with no retry or error handling.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MelbeLio.ArduinoService;

namespace MelbeLio.Proxy
{
	public class ArduinoServiceProxy : ClientBase<IArduinoServiceContract>
	{
		public void Arduino(string CommandName)
		{
			Channel.ArdCommand(CommandName);
		}

		public LedStatus GetCurrentPatterns()
		{
			return Channel.GetCurrentPatterns();
		}

		public void SetLedPattern(List<LedPattern> patternList)
		{
			// The list is copied to an array for the contract call; a null list throws here before
			// the service is reached.
			Channel.SetLedPattern(patternList.ToArray());
		}
	}
}
