// Stand-in for the SqlServerTypes\Loader.cs file that the Microsoft.SqlServer.Types package once added to a project.
// The data lives in PostgreSQL here, so there are no SQL Server native types to load.
namespace SqlServerTypes
{
    public static class Utilities
    {
        public static void LoadNativeAssemblies(string rootApplicationPath)
        {
        }
    }
}
