// Stand-in for the media upload service (evcVideoWS, WCF IService1.UploadMedia) that VideoService sends photos and videos to in chunks.
// Store: $MEDIA_STORE (default media-store/): <id>.mp4|.jpg holds the bytes, <id>.txt its key=value record. Accepted keys: keys.txt.
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace syritia.MediaServer
{
	[WebService(Namespace = "http://tempuri.org/")]
	public class Service1 : WebService
	{
		static readonly object Sync = new object();

		// Returns the media id; -1 unknown key or bad chunk, -2 unknown media id, -3 chunk out of sequence.
		[WebMethod]
		[SoapDocumentMethod("http://tempuri.org/IService1/UploadMedia", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int UploadMedia(int mediaId, string siteName, string uid, string dealerCode, string dealerName, string dealerMarque, string securityKey, int inspectionId, int itemId, int mediaType, byte[] chunk, int chunkNo, int chunkStatus)
		{
			string keys = File.ReadAllText(Path.Combine(HttpRuntime.AppDomainAppPath, "keys.txt"));
			if (!keys.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Contains(securityKey) || chunk == null || chunk.Length == 0 || chunkNo < 1)
				return -1;
			string store = Path.GetFullPath(Environment.GetEnvironmentVariable("MEDIA_STORE") ?? "media-store");
			lock (Sync)
			{
				Directory.CreateDirectory(store);
				int chunkSize = chunk.Length, chunks = 0;
				if (mediaId == 0)
				{
					if (chunkNo != 1)
						return -3;
					mediaId = Directory.GetFiles(store, "*.txt").Select(f => { int n; int.TryParse(Path.GetFileNameWithoutExtension(f), out n); return n; }).DefaultIfEmpty(0).Max() + 1;
				}
				else
				{
					string old = Path.Combine(store, mediaId + ".txt");
					if (!File.Exists(old))
						return -2;
					var rec = File.ReadAllLines(old).Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1]);
					chunkSize = int.Parse(rec["chunkSize"]);
					chunks = int.Parse(rec["chunks"]);
					if (chunkNo > chunks + 1 || (chunkStatus != 2 && chunk.Length != chunkSize))
						return -3;
				}
				string file = mediaId + (mediaType == 1 ? ".mp4" : mediaType == 2 ? ".jpg" : ".bin");
				using (var fs = new FileStream(Path.Combine(store, file), FileMode.OpenOrCreate))
				{
					// a resent chunk overwrites its own place, so a resumed sequence gives the same file
					long at = (long)(chunkNo - 1) * chunkSize;
					fs.SetLength(at);
					fs.Position = at;
					fs.Write(chunk, 0, chunk.Length);
				}
				File.WriteAllLines(Path.Combine(store, mediaId + ".txt"), new[] {
					"file=" + file, "site=" + siteName, "uid=" + uid, "dealer=" + dealerCode, "dealerName=" + dealerName, "marque=" + dealerMarque,
					"inspection=" + inspectionId, "item=" + itemId, "type=" + mediaType, "chunkSize=" + chunkSize, "chunks=" + chunkNo, "complete=" + (chunkStatus == 2) });
				return mediaId;
			}
		}
	}
}
