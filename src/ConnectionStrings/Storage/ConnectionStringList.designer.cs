using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace SyneLia.DataTools.ConnectionStrings.Storage
{
	[Serializable()]
	public partial class ConnectionString
	{
		private string _Name;
		
		private string _ConnectionStringDefinition;
		
		private string _Description;
		
		public ConnectionString()
		{
		}
		
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name = value;
			}
		}
		
		public string ConnectionStringDefinition
		{
			get
			{
				return this._ConnectionStringDefinition;
			}
			set
			{
				this._ConnectionStringDefinition = value;
			}
		}
		
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				this._Description = value;
			}
		}
	}
}
