// Stand-in for System.Speech (Mono has none), for running the add-in off Windows: the text goes to espeak-ng.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer : IDisposable
    {
        private bool disposed;

        public void SpeakAsync(string textToSpeak)
        {
            if (disposed) throw new ObjectDisposedException("SpeechSynthesizer");
            var info = new ProcessStartInfo("espeak-ng", "-v cmn")
            { UseShellExecute = false, RedirectStandardInput = true };
            using (Process p = Process.Start(info))
            {
                byte[] text = Text.Encoding.UTF8.GetBytes(textToSpeak);
                p.StandardInput.BaseStream.Write(text, 0, text.Length);
                p.StandardInput.Close();
            }
        }

        public void Dispose()
        {
            disposed = true;
        }
    }
}
