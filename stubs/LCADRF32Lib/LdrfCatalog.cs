// Stand-in for the LonWorks resource file catalog COM library (LCADRF32Lib): the catalog of resource
// file folders kept under the LonWorks types folder. Here the catalog is a plain text file
// <types folder>/ldrf.cat listing one resource folder per line.
using System;
using System.Collections.Generic;
using System.IO;

namespace LCADRF32Lib
{
	public interface LdrfCatalog
	{
		int OpenCatalog(string path, int flags, out int catNum);
		int CatalogAddDir(int catNum, string dir);
		int CatalogRefresh(int catNum);
		int CloseCatalog(int catNum);
	}

	public class LdrfCatalogClass : LdrfCatalog
	{
		private const int NoErr = 0, BadCatalog = 1, NotFound = 2, NoChange = 15;
		private readonly Dictionary<int, string> m_open = new Dictionary<int, string>();
		private int m_next = 1;

		public int OpenCatalog(string path, int flags, out int catNum)
		{
			catNum = 0;
			if (!Directory.Exists(path))
				return NotFound;
			catNum = m_next++;
			m_open[catNum] = Path.Combine(path, "ldrf.cat");
			return NoErr;
		}

		public int CatalogAddDir(int catNum, string dir)
		{
			string file;
			if (!m_open.TryGetValue(catNum, out file))
				return BadCatalog;
			if (!Directory.Exists(dir))
				return NotFound;
			try
			{
				string[] dirs = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
				if (Array.Exists(dirs, d => string.Equals(d.Trim(), dir, StringComparison.OrdinalIgnoreCase)))
					return NoChange;
				File.AppendAllText(file, dir + Environment.NewLine);
				return NoErr;
			}
			catch (IOException) { return BadCatalog; }
			catch (UnauthorizedAccessException) { return BadCatalog; }
		}

		public int CatalogRefresh(int catNum)
		{
			return m_open.ContainsKey(catNum) ? NoErr : BadCatalog;
		}

		public int CloseCatalog(int catNum)
		{
			return m_open.Remove(catNum) ? NoErr : BadCatalog;
		}
	}
}
