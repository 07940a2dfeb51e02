using System.Collections.Generic;

/// <summary>
/// Accessors of the package and of the run options. UpdatePackage: oe = the export folder given on
/// the command line (also the version, the selection values, the document table), of/og/oh = the
/// licence name as given, XML-encoded (the settings section) and with '_', oi = the version text,
/// oj = the licence key, ok = the data folder, ol/om = the target and output folders, oo/op their
/// folder names, oq..oy = values of the host's settings files. RunOptions: pd = the selection file
/// (also sets the format and the mode), pe = the export folder.
/// </summary>
internal sealed partial class UpdateManager
{
	internal sealed partial class UpdatePackage
	{
		public string oe()
		{
			return ni;
		}

		public void oe(string value)
		{
			ni = value;
		}

		public void oe(decimal value)
		{
			nn = value;
		}

		public void oe(List<string> value)
		{
			nu = value;
		}

		public void oe(mon2kdbe.BFTableClass value)
		{
			od = value;
		}

		public string of()
		{
			return nj;
		}

		public void of(string value)
		{
			nj = value;
		}

		public void og(string value)
		{
			nk = value;
		}

		public void oh(string value)
		{
			nl = value;
		}

		public void oi(string value)
		{
			nm = value;
		}

		public string oj()
		{
			return no;
		}

		public void oj(string value)
		{
			no = value;
		}

		public string ok()
		{
			return np;
		}

		public void ok(string value)
		{
			np = value;
		}

		public string ol()
		{
			return nq;
		}

		public void ol(string value)
		{
			nq = value;
		}

		public string om()
		{
			return nr;
		}

		public void om(string value)
		{
			nr = value;
		}

		public void oo(string value)
		{
			ns = value;
		}

		public string op()
		{
			return nt;
		}

		public void op(string value)
		{
			nt = value;
		}

		public void oq(string value)
		{
			nv = value;
		}

		public void os(string value)
		{
			nw = value;
		}

		public void ot(string value)
		{
			nx = value;
		}

		public void ou(string value)
		{
			ny = value;
		}

		public void ov(string value)
		{
			nz = value;
		}

		public void ox(string value)
		{
			oa = value;
		}

		public void oy(string value)
		{
			ob = value;
		}

		public List<string> ama()
		{
			return nu;
		}

		public mon2kdbe.BFTableClass amb()
		{
			return od;
		}

		public mon2kdbe.BFTableClass GetTable()
		{
			return od;
		}

		public void SetTable(mon2kdbe.BFTableClass value)
		{
			od = value;
		}

		public string GetSettingsSection()
		{
			return nk;
		}

		public string GetRegisteredPath()
		{
			return nz;
		}

		public string GetProductCode()
		{
			return ob;
		}
	}

	internal sealed partial class RunOptions
	{
		public string pd()
		{
			return oz;
		}

		public void pd(string value)
		{
			oz = value;
		}

		public string pe()
		{
			return pa;
		}

		public void pe(string value)
		{
			pa = value;
		}

		public void pd(ExportFormat value)
		{
			pb = value;
		}

		public void pd(CommandMode value)
		{
			pc = value;
		}

		public ExportFormat amc()
		{
			return pb;
		}

		public CommandMode amd()
		{
			return pc;
		}

		/// <summary>
		/// The command mode as MainForm reads it.
		/// </summary>
		public ExportMode GetMode()
		{
			return (ExportMode)pc;
		}
	}
}
