/*
 * Holds a text message, a current progress value and a maximum as plain settable properties;
 * nothing here keeps Progress between zero and Max.
 */
using System;
using System.Windows.Forms;
using System.Collections.Concurrent;
using SyneLia.DataTools.DataProviders.Core.SqlServer;

namespace SyneLia.DataTools.DataProviders.Core.SqlServer
{
	public class ProgressInfo
	{
        private string info;
		public string Info
		{
			get { return info; }
			set { info = value; }
		}
        private int _progress;
		public int Progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
        private int _max;
		public int Max
		{
			get { return _max; }
			set { _max = value; }
		}
	}
}
