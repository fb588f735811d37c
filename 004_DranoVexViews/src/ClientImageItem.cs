/*
 * Plain data record holding a client image as raw bytes, with its type as text and an integer
 * width and height.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class ClientImageItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        [Identifier]
        public int Seq { get; set; }

        public string ImageType { get; set; }

        public byte[] ClientImage { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }
}
