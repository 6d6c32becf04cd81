/*
 * Static state shared by all XtraFormBackLinkChecker instances: a fixed GUID, plus the initial
 * directories for import and open, which stay null until assigned.
 */
using System;
using DevExpress.XtraEditors;

namespace IxroTro.WebTools.Forms.Dx
{
	public partial class XtraFormBackLinkChecker : XtraForm
	{
		static Guid FolderDownloads = new Guid("374DE290-123F-4565-9164-39C4925E467B");
		static string ImportInitialDirectory = null;
		static string OpenInitialDirectory = null;
	}
}
