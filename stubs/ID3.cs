// Replacement for the ID3 tag library, which no registry serves: only the members that
// WordsListView.setTrackToMp3 calls. Save writes the fields as the file's ID3v1 tag through TagLibSharp.
using TagLib;

namespace ID3
{
    public class ID3v1Frame
    {
        public class ID3v1
        {
            private readonly string _filePath;

            public ID3v1(string filePath, bool loadData)
            {
                _filePath = filePath;
            }

            public byte TrackNumber { get; set; }
            public string Title { get; set; }
            public string Artist { get; set; }
            public string Album { get; set; }
            public string Year { get; set; }
            public string Comment { get; set; }
            public bool HaveTag { get; set; }

            public void Save()
            {
                using (File file = File.Create(_filePath))
                {
                    if (HaveTag)
                    {
                        Tag tag = file.GetTag(TagTypes.Id3v1, true);
                        tag.Track = TrackNumber;
                        tag.Title = Title;
                        tag.Performers = new[] { Artist };
                        tag.Album = Album;
                        tag.Year = uint.Parse(Year);
                        tag.Comment = Comment;
                        file.Save();
                    }
                }
            }
        }
    }
}
