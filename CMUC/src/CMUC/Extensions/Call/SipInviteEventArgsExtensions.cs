/*
 * Parses a busy-service text, taken from an InviteEventArgs or passed directly, into one-digit
 * service entries, and exposes a SIP display-name helper. The text is a comma-separated list of
 * name:digit pairs. Each well-formed pair becomes a OneDigitServiceInfo, whose Name is replaced by
 * a localized resource string when the raw name is one of the known Korean or English service
 * keywords. Both parsers return deferred queries, so parsing and resource lookups run when the
 * caller enumerates the result, and again on each enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.NexusLib;
using log4net;
using dorroTra;

namespace CMUC.Extensions.Call
{
	public static class SipInviteEventArgsExtensions
	{
		/// <summary>
		/// Holds one parsed pair, all trimmed: BusyServiceName keeps the raw name, Name the display
		/// text and Digit the digit part.
		/// </summary>
		public class OneDigitServiceInfo
		{
			public string BusyServiceName { get; private set; }

			public string Name { get; private set; }

			public string Digit { get; private set; }

			internal OneDigitServiceInfo(string name, string digit)
			{
				BusyServiceName = name.Trim();
				Name = GetOneDigitServiceName(name).Trim();
				Digit = digit.Trim();
			}

			public override string ToString()
			{
				return string.Format(
					"[{0}] Digit=[{1}] BusyServiceName=[{2}]", Name, Digit, BusyServiceName);
			}

			private static string GetOneDigitServiceName(string serviceName)
			{
				if (string.IsNullOrWhiteSpace(serviceName))
					return string.Empty;

				// Matching is exact and case-sensitive; any other name, such as one with a space
				// before the colon, is returned unchanged and only trimmed by the constructor.
				switch (serviceName)
				{
					case "호예약":
					case "C-BACK":
						serviceName = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_c_back");
						break;

					case "연결대기":
					case "CAMPON":
						serviceName = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_camp_on");
						break;

					case "호대기":
					case "C-WAIT":
						serviceName = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_c_wait");
						break;

					case "음성대기":
					case "OHVO":
						serviceName = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_ohvo");
						break;

					case "할입":
					case "INTRUDE":
						serviceName = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_intrude");
						break;

					case "인접호":
					case "G-HUNT":
						serviceName = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_g_hunt");
						break;

					case "호채기":
					case "SNATCH":
						serviceName = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_snatch");
						break;
				}

				return serviceName;
			}
		}

		public static IEnumerable<OneDigitServiceInfo> GetOneDigitServices(this InviteEventArgs inviteEventArgs)
		{
			// Wrapping the single value in an array lets the where clause filter out null or
			// whitespace, so FirstOrDefault returns null for a blank BusyService and the method
			// returns an empty array.
			var busyServices =
				from busyService in new[] {inviteEventArgs.BusyService}
				where !string.IsNullOrWhiteSpace(busyService)
				select busyService;

			var busyServiceInfo = busyServices.FirstOrDefault();

			if (busyServiceInfo == null)
				return new OneDigitServiceInfo[0];

			try
			{
				// Example: "C-BACK:1, CAMPON:2,bad,X:3:4" splits into four entries; "bad" has one
				// part and "X:3:4" has three, so only the C-BACK and CAMPON entries survive, with
				// digits "1" and "2".
				var serviceInfo = from b in
					(from service in busyServiceInfo.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
				 	 let busyServiceInfoParts = service.Trim().Split(new[] { ':' })
				 	 select new { busyService = service, busyServiceInfo = busyServiceInfoParts })
				 let name = b.busyServiceInfo[0]
				 let digit = b.busyServiceInfo.Length > 1 ? b.busyServiceInfo[1] : null
				 let isValidBusyServiceInfo = ((b.busyServiceInfo.Length == 2) && !string.IsNullOrWhiteSpace(name) && !string.IsNullOrWhiteSpace(digit))
				 where isValidBusyServiceInfo
				 let oneDigitServiceInfo = new OneDigitServiceInfo(name, digit)
				 select oneDigitServiceInfo;

				return serviceInfo;
			}
			catch (Exception exception)
			{
				exception.Dump("GetOneDigitServices");
				return new OneDigitServiceInfo[0];
			}
		}

		public static IEnumerable<OneDigitServiceInfo> GetOneDigitServices(this string getBusyService)
		{
            // Same parsing as the InviteEventArgs overload, applied to a raw busy-service string.
            var busyServices =
                from busyService in new[] { getBusyService }
                where !string.IsNullOrWhiteSpace(busyService)
                select busyService;

		    var busyServiceInfo = busyServices.FirstOrDefault();

			if (busyServiceInfo == null)
				return new OneDigitServiceInfo[0];

			try
			{
				var serviceInfo = from b in
				(from service in busyServiceInfo.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
				 let busyServiceInfoParts = service.Trim().Split(new[] { ':' })
				 select new { busyService = service, busyServiceInfo = busyServiceInfoParts })
								  let name = b.busyServiceInfo[0]
								  let digit = b.busyServiceInfo.Length > 1 ? b.busyServiceInfo[1] : null
								  let isValidBusyServiceInfo = ((b.busyServiceInfo.Length == 2) && !string.IsNullOrWhiteSpace(name) && !string.IsNullOrWhiteSpace(digit))
								  where isValidBusyServiceInfo
								  let oneDigitServiceInfo = new OneDigitServiceInfo(name, digit)
								  select oneDigitServiceInfo;

				return serviceInfo;
			}
			catch (Exception exception)
			{
				exception.Dump("GetOneDigitServices");
				return new OneDigitServiceInfo[0];
			}
		} 

		private static ILog LOG = LogManager.GetLogger(typeof(SipInviteEventArgsExtensions));

		/// <summary>
		/// The display name is whatever UriUtility.GetSipCID extracts from the From header.
		/// </summary>
		public static string GetSipDisplayName(this InviteEventArgs inviteEventArgs)
		{
			return UriUtility.GetSipCID(inviteEventArgs.FromHeader);
		}
	}
}
