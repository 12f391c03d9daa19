// Stand-in for the ccsPcService back end: the files of the large answers, read in pieces.
using System;
using System.IO;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsFpService : WebService
    {
        static string PathOf(string filename)
        {
            return Path.Combine(Store.FileFolder, Path.GetFileName(filename));
        }

        [WebMethod]
        public long getfilelen(string filename)
        {
            return new FileInfo(PathOf(filename)).Length;
        }

        /// <summary>Up to length bytes from offset; null past the end.</summary>
        [WebMethod]
        public byte[] Read(string filename, long offset, int length)
        {
            using (FileStream fs = File.OpenRead(PathOf(filename)))
            {
                if (offset >= fs.Length) return null;
                byte[] data = new byte[Math.Min(length, fs.Length - offset)];
                fs.Position = offset;
                fs.Read(data, 0, data.Length);
                return data;
            }
        }
    }
}
