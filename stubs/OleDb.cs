// Stand-in for OLE DB, which Mono lacks: a provider is installed when its ProgID is a key in HKEY_CLASSES_ROOT.
using Microsoft.Win32;

namespace System.Data.OleDb
{
    class OleDbConnectionStringBuilder
    {
	public string Provider;

	public string ConnectionString { get { return "Provider=" + Provider; } }
    }

    class OleDbConnection
    {
	public string ConnectionString;

	public void Open()
	{
	    // Checks only provider registration and opens no connection, unlike OleDbConnection.
	    var provider = ConnectionString.Split('=')[1];

	    if(Registry.ClassesRoot.OpenSubKey(provider) == null)
	    {
		throw new InvalidOperationException("The '" + provider + "' provider is not registered on the local machine.");
	    }
	}
    }
}
