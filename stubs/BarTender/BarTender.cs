// Stand-in for the BarTender automation interop: the label program's application, its label formats and their
// databases. Plain: no label program runs here, so formats open without one and nothing is printed.
namespace BarTender
{
    public enum BtSaveOptions
    {
        btPromptSave = 0,
        btDoNotSaveChanges = 1,
        btSaveChanges = 2
    }

    public class Application
    {
        public Formats Formats { get; } = new Formats();
    }

    public interface IBtFormats
    {
        Format Open(string FileName, bool CloseOutFirstFormat = false, string UsePrinter = "");
    }

    public class Formats : IBtFormats
    {
        public Format Open(string FileName, bool CloseOutFirstFormat = false, string UsePrinter = "") => new Format();
    }

    public interface IBtFormat
    {
        Databases Databases { get; }

        int PrintOut(bool ShowStatusWindow = false, bool ShowPrintDialog = false);

        void Close(BtSaveOptions SaveChanges = BtSaveOptions.btPromptSave);
    }

    public class Format : IBtFormat
    {
        public Databases Databases { get; } = new Databases();

        /// <summary>Plain: there is no printer behind it; 0 is the program's "done" result.</summary>
        public int PrintOut(bool ShowStatusWindow = false, bool ShowPrintDialog = false) => 0;

        public void Close(BtSaveOptions SaveChanges = BtSaveOptions.btPromptSave)
        {
        }
    }

    public interface IBtDatabase
    {
        string SQLStatement { get; set; }
    }

    public class Databases
    {
        private readonly System.Collections.Generic.Dictionary<int, IBtDatabase> _databases = new System.Collections.Generic.Dictionary<int, IBtDatabase>();

        /// <summary>Databases are numbered from 1; each number keeps its one database.</summary>
        public IBtDatabase GetDatabase(int index)
        {
            if (!_databases.TryGetValue(index, out var database))
                _databases[index] = database = new Database();
            return database;
        }

        private class Database : IBtDatabase
        {
            public string SQLStatement { get; set; }
        }
    }
}
