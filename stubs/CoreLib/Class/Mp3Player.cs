// Stand-in for the maker's MP3 player (a sound device, not rebuilt): there is no sound device here, so it checks and
// opens the file it is given and writes what it would play to the console.
using System;
using System.IO;

namespace CoreLib.Class
{
    public class Mp3Player
    {
        private FileStream file;

        public void Open(string path)
        {
            Close();
            file = File.OpenRead(path);
        }

        public void Play(bool loop)
        {
            Console.WriteLine("Mp3Player: riproduco " + file.Name + " (" + file.Length + " byte" + (loop ? ", in ciclo)" : ")"));
        }

        public void Close()
        {
            if (file != null)
                file.Dispose();
            file = null;
        }
    }
}
