/*
 * Turns a display name into a new encoder flow bound to the given encoding session, and supplies
 * the list of names for a caller to offer as choices. Each name in the array equals one of the
 * four constants checked in Create.
 */
using Zalnetra.Conversion.Audio;
using Zalnetra.Conversion.Audio.EncoderFlows.Generic;
using Zalnetra.Conversion.Audio.EncoderFlows.iPhone;

namespace Zalnetra.Conversion.Audio.EncoderFlows
{
    class EncoderFlowFactory
    {
        /// <summary>
        /// The array order is the order callers receive. GetFlowNames returns this same array
        /// instance, so a caller that changes an element changes later results too.
        /// </summary>
        static private string[] encoderNames = { "Generic - FFmpeg VI", "Generic - Sox FFmpeg", "Generic - Sox", "iPhone - Sox FFmpeg" };
        private const string VI_FFMPEG = "Generic - FFmpeg VI";
        private const string FFMPEG_SOX = "Generic - Sox FFmpeg";
        private const string SOX = "Generic - Sox";
        private const string IP_FFMPEG_SOX = "iPhone - Sox FFmpeg";

        // Creates an encoder flow based on the name
        static public EncoderFlowBase Create(string flowName, AudioEncodingSession session)
        {
            // The match is exact and case-sensitive; a name matching no constant leaves this null,
            // and null is returned.
            EncoderFlowBase encoder = null;

            if (flowName == VI_FFMPEG)
                encoder = new GenericEncoderFlow(session);
            if (flowName == FFMPEG_SOX)
                encoder = new SoxFfmpegEncoderFlow(session);
            if (flowName == SOX)
                encoder = new SoxEncoderFlow(session);
            if (flowName == IP_FFMPEG_SOX)
                encoder = new iPhoneSoxFfmpegEncoderFlow(session);
            
            return encoder;
        }

        // Returns all of the encoder type names
        static public string[] GetFlowNames()
        {
            return encoderNames;
        }
    }
}
