/*
 * Plays a named .wav file, preferring a copy in CustomScanVoice over the one in Voice, both under
 * the application folder.
 */
using System;
using System.IO;
using System.Media;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class SoundPlayerHelper
    {
        /// <summary>
        /// 播放音符声音
        /// </summary>
        /// <param name="filename"></param>
        public static void SoundPlayer(string filename)
        {
            // filename comes without an extension: "OK" looks for CustomScanVoice\OK.wav, then
            // Voice\OK.wav, and nothing plays if neither exists.
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomScanVoice", filename + ".wav");
            if (File.Exists(filePath))
            {
                SoundPlayer player = new SoundPlayer();
                player.SoundLocation = filePath;
                // Load reads the file synchronously, and Play then starts playback without waiting
                // for it to finish.
                player.Load();
                player.Play();
            }
            else
            {
                filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Voice", filename + ".wav");
                if (File.Exists(filePath))
                {
                    SoundPlayer player = new SoundPlayer();
                    player.SoundLocation = filePath;
                    player.Load();
                    player.Play();
                }
            }
        }
    }
}
