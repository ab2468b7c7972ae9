namespace extFidelUpdate
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	public class dcFidelDataContext : DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();

		public dcFidelDataContext(string connection) : base(connection, mappingSource)
		{
		}

		public Table<CarteFidelDetail> CarteFidelDetails
		{
			get
			{
				return this.GetTable<CarteFidelDetail>();
			}
		}
	}
}
