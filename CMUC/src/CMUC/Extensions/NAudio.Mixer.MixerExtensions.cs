/*
 * Returns the first UnsignedMixerControl on the mixer's first destination line, or null when there
 * is no destination or no such control.
 */
using System.Linq;
using NAudio.Mixer;

namespace CMUC.Extensions
{
	public static class NAudioMixerExtensions
	{
		public static UnsignedMixerControl GetUnsignedMixerControl(this Mixer mixer)
		{
			if (mixer.DestinationCount == 0)
				return null;

            var line = mixer.GetDestination(0);

			return line.Controls.OfType<UnsignedMixerControl>().FirstOrDefault();
		}
	}
}
