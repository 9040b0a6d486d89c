/*
 * Stores a DataSet as XML, schema included, inside a zip file and reads it back. Writing creates
 * one named entry. Reading opens only the first entry, so a file read back by
 * DecompressFileToDataSet must hold the DataSet XML as its first entry.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;

namespace DALROTIA.Common.DataTransformer
{
	/// <summary>
	/// 报表数据文件(.fr)：一个zip压缩包，内含一个以entryName命名的xml文件（DataSet连同其架构）
	/// </summary>
	public class Compresser
	{
		/// <summary>
		/// 把DataSet（含架构）写成xml，压缩后存为fileName；entryName为包内文件名
		/// </summary>
		public static void CompressDataSetToFile(string fileName, string entryName, DataSet ds)
		{
			using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Create))
			using (Stream s = zip.CreateEntry(entryName).Open())
			{
				// WriteSchema keeps the column types so that ReadSchema can rebuild the same
				// columns.
				ds.WriteXml(s, XmlWriteMode.WriteSchema);
			}
		}

		/// <summary>
		/// 读出压缩文件中的DataSet
		/// </summary>
		public static DataSet DecompressFileToDataSet(string fileName)
		{
			DataSet ds = new DataSet();
			// The whole entry is buffered in memory before it is parsed.
			using (MemoryStream ms = new MemoryStream(DeCompressFileToByte(fileName)))
			{
				ds.ReadXml(ms, XmlReadMode.ReadSchema);
			}
			return ds;
		}

		/// <summary>
		/// 读出压缩文件中第一个文件的内容
		/// </summary>
		public static byte[] DeCompressFileToByte(string fileName)
		{
			// Entries[0] throws when the archive has no entries.
			using (ZipArchive zip = new ZipArchive(File.OpenRead(fileName), ZipArchiveMode.Read))
			using (Stream s = zip.Entries[0].Open())
			using (MemoryStream ms = new MemoryStream())
			{
				s.CopyTo(ms);
				return ms.ToArray();
			}
		}
	}
}
