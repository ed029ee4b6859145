/*
 * Holds a path, an int array and a count, with sequential layout and ANSI strings for marshalling.
 */
using System.Runtime.InteropServices;

namespace ZALROTO
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    class SpeakerData
    {
        public string Path;
        public int[] IPValue; // Exist,vers,...
        public int nIPV;

        /// <summary>
        /// Starts with no path, no array and a zero count.
        /// </summary>
        public SpeakerData()
        {
            Path = null;
            IPValue = null;
            nIPV = 0;
        }
    }

}
