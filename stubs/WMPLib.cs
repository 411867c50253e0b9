// Stand-in for Windows Media Player's COM interop (WMPLib), which is not to be had here: no COM and no
// media device. Only the members the program calls; play() writes one line to standard output naming the
// file it plays, or saying that the file is not there.
using System;
using System.IO;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public string URL { get; set; }

        public WMPControls controls
        {
            get { return new WMPControls(this); }
        }
    }

    public class WMPControls
    {
        private readonly WindowsMediaPlayer _player;

        public WMPControls(WindowsMediaPlayer player)
        {
            _player = player;
        }

        public void play()
        {
            if (File.Exists(_player.URL))
                Console.WriteLine("Playing {0}", _player.URL);
            else
                Console.WriteLine("Not there: {0}", _player.URL);
        }
    }
}
