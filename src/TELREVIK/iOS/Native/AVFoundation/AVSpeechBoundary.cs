/*
 * Names the speech boundary choices as explicit int values: immediate, or at a word.
 */
using TELREVIK.iOS.Native.Internals;


namespace TELREVIK.iOS.Native.AVFoundation
{
	public enum AVSpeechBoundary : int
	{
		Immediate = 0,
		Word = 1,
	}
}
