/*
 * Wraps another sample provider and passes each Read through unchanged until the source returns
 * zero samples. At that first zero it sets a completed flag and raises Completed.
 */
using System;
using NAudio.Wave;

namespace MIRAVEL.Gui.Audio
{
    /// <summary>
    /// This extension class will trigger an event when the source is completely played 
    /// </summary>
    public class SampleCompletionNotifier : ISampleProvider
    {
        private readonly ISampleProvider m_SourceProvider;
        private bool m_IsCompleted;
        public event EventHandler Completed;

        public WaveFormat WaveFormat => m_SourceProvider.WaveFormat;

        public SampleCompletionNotifier(ISampleProvider aSourceProvider)
        {
            m_SourceProvider = aSourceProvider;
        }

        public int Read(float[] aBuffer, int aOffset, int aCount)
        {
            // After completion, reads return 0 without calling the source, so a later zero read
            // cannot raise Completed again.
            if (m_IsCompleted)
            {
                return 0;
            }

            int samplesRead = m_SourceProvider.Read(aBuffer, aOffset, aCount);

            if (samplesRead == 0)
            {
                m_IsCompleted = true;
                Completed?.Invoke(this, EventArgs.Empty);
            }

            return samplesRead;
        }
    }
}
