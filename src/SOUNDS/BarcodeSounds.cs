/*
 * Plays short WAV cues through one shared SoundPlayer, each public method handing a fixed file to
 * a common helper. The paths are built once, when the object is created, from the working
 * directory at that moment.
 */
using System;
using System.Media;

namespace SOUNDS
{
    class BarcodeSounds        
    {

        public void UpSnd()
        {
            PlayAWav(UpFile);
        }

        public void DnSnd()
        {
            PlayAWav(DnFile);
        }

        public void ModeSnd()
        {
            PlayAWav(ModeCFile);
        }
        public void ErrSnd()
        {
            PlayAWav(ErrFile);
        }

        private void PlayAWav(string filename)
        {
            // A missing file plays nothing and raises no error; Play starts the sound and returns
            // without waiting for it to finish.
            if (System.IO.File.Exists(filename))
            {
                sp.SoundLocation = filename;
                sp.Play();
            }
        }
        
        
        private string UpFile = System.IO.Path.Combine(Environment.CurrentDirectory, "up.wav");
        private string DnFile = System.IO.Path.Combine(Environment.CurrentDirectory, "down.wav");
        private string ModeCFile = System.IO.Path.Combine(Environment.CurrentDirectory, "modec.wav");
        private string ErrFile = System.IO.Path.Combine(Environment.CurrentDirectory, "err.wav");
        private SoundPlayer sp = new SoundPlayer();
    }
}
