// Stand-in for the ActiveQueryBuilder component (commercial, not served by any registry):
// the metadata and syntax provider bases that the data providers hand to the query builder.
namespace ActiveDatabaseSoftware.ActiveQueryBuilder
{
    public class BaseMetadataProvider
    {
    }

    public class BaseSyntaxProvider
    {
    }
}
