// CsvClassMap<T> is the older name of CsvHelper's ClassMap<T>, which the code still uses.
namespace CsvHelper.Configuration { public abstract class CsvClassMap<T> : ClassMap<T> {} }
