/*
 * Reports the result of a database connection test through the exit code. The first argument picks
 * the Jet or ACE provider and the code tries to open a connection with it. The result is 0 for no
 * argument, an unknown extension or an error naming the provider, and 1 otherwise.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ADBETest
{
    static class Program
    {
	/// <summary>
	/// Der Haupteinstiegspunkt für die Anwendung.
	/// </summary>
	[STAThread]
	static void Main(string[] args)
	{
	    Application.EnableVisualStyles();
	    Application.SetCompatibleTextRenderingDefault(false);
	    Environment.ExitCode = 0;

	    if(args.Length > 0)
	    {
		try
		{
		    var csb = new OleDbConnectionStringBuilder();

		    switch(args[0])
		    {
			case ".mdb":
			    csb.Provider = "Microsoft.Jet.OLEDB.4.0";
			    break;

			case ".accdb":
			    csb.Provider = "Microsoft.ACE.OLEDB.12.0";
			    break;

			default:
			    csb.Provider = null;
			    break;
		    }

		    if(csb.Provider != null)
		    {
			// Set before Open so that both a successful open and an error not naming the provider
			// leave 1.
			Environment.ExitCode = 1;

			var oledb = new OleDbConnection();
			oledb.ConnectionString = csb.ConnectionString;
			oledb.Open();
		    }
		}
		catch(Exception E)
		{
		    // The message test is the only thing that separates a provider error, which resets the
		    // result to 0, from other errors.
		    if(E.Message.Contains(@"Microsoft.ACE.OLEDB.") || E.Message.Contains(@"Microsoft.Jet.OLEDB."))
		    {
			Environment.ExitCode = 0;
		    }
		}
	    }

	    Application.Exit();
	}
    }
}
