// Stand-in for the Google2u plug-in's runtime interfaces: a generated row and a generated table.
namespace Google2u
{
	public interface IGoogle2uRow
	{
	}

	public interface IGoogle2uDB
	{
	}
}
