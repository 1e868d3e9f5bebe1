/*
 * Drives an audio conversion as two console steps: state 1 runs the VideoInfo tool on the input,
 * and state 2 runs FFmpeg with conversion arguments. Each public override forwards to a private
 * Encoder_ helper, and all file and output work goes through one AudioConversionFlow built from
 * the session. Cancelling deletes the output file; finishing cleans up and, on a zero error code,
 * shows the convert page for the output path.
 */
using System;

namespace Zalnetra.Conversion.Audio.EncoderFlows.Generic
{
	internal class GenericEncoderFlow : EncoderFlowBase
	{
		private const string CONST_FLOWNAME = "Generic - FFmpeg VI";

		private AudioEncodingSession _applicationSession;

		private AudioConversionFlow _conversionFlow;

		public GenericEncoderFlow(AudioEncodingSession session)
		{
			_applicationSession = session;
			_conversionFlow = new AudioConversionFlow(session);
		}

		public override string getExecutable(int state)
		{
			return Encoder_getExecutable(state);
		}

		public override string getExecutableArguements(int state)
		{
			return Encoder_getExecutableArguements(state);
		}

		public override int ChangeState(int state)
		{
			return Encoder_ChangeState(state);
		}

		public override void ParseConsoleLine(int state, string filename, string line)
		{
			Encoder_ParseConsoleLine(state, filename, line);
		}

		public override void CanceledEncoding()
		{
			_conversionFlow.DeleteOutputFile();
		}

		public override void FinishedEncoding()
		{
			_conversionFlow.CleanUp();
			if (_conversionFlow.GetErrorCode() == 0)
			{
				_applicationSession.ShowConvertPage(_conversionFlow.GetOutputPath());
			}
		}

		private string Encoder_getExecutable(int state)
		{
			string result = "";
			// Any state other than 1 or 2 gives an empty path.
			switch (state)
			{
			case 1:
				// Tool paths are built under the folder returned by GetStartupPath, so that folder
				// must contain the Tools subfolder.
				result = _applicationSession.GetStartupPath() + "\\Tools\\VideoInfo\\VideoInfo.exe";
				break;
			case 2:
				result = _applicationSession.GetStartupPath() + "\\Tools\\FFmpeg\\ffmpeg.exe";
				break;
			}
			return result;
		}

		private string Encoder_getExecutableArguements(int state)
		{
			string result = "";
			switch (state)
			{
			case 1:
			case 2:
				result = Encoder_buildArguments(state);
				break;
			}
			return result;
		}

		private int Encoder_ChangeState(int state)
		{
			int result = state;
			switch (state)
			{
			// After step 1 the flow must report done before moving to state 2; otherwise it is
			// marked out of order and -1 is returned. State 2 ends the run with 0, and any other
			// state comes back unchanged.
			case 1:
				if (!_conversionFlow.IsDone())
				{
					_conversionFlow.SetOutOfOrder(true);
					result = -1;
				}
				else
				{
					result = 2;
				}
				break;
			case 2:
				return 0;
			}
			return result;
		}

		private string Encoder_buildArguments(int state)
		{
			switch (state)
			{
			case 1:
				return _conversionFlow.BuildInputArgument();
			case 2:
				return _conversionFlow.BuildConversionArguments(CONST_FLOWNAME, 0);
			default:
				return "";
			}
		}

		private void Encoder_ParseConsoleLine(int state, string filename, string line)
		{
			// Lines from VideoInfo.exe are parsed as info, whatever state was passed in.
			if (filename.EndsWith("VideoInfo.exe"))
			{
				state = 1;
			}
			switch (state)
			{
			case 1:
				_conversionFlow.ParseVideoInfo(line);
				break;
			case 2:
				_conversionFlow.ParseProgressOutput(line, 0);
				break;
			}
			_conversionFlow.ReportElapsedTime();
		}
	}
}
