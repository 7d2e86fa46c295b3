// Stand-in for Stimulsoft Reports: the report dictionary and its data store, the data registered under a name and alias.
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiDataCollection DataStore { get; set; } = new StiDataCollection();

        /// <summary>Brings the template's data sources in line with the registered data; nothing to do without an engine.</summary>
        public void Synchronize()
        {
        }

        public Task SynchronizeAsync() => Task.CompletedTask;
    }

    public class StiData
    {
        public StiData(string name, string alias, object data)
        {
            Name = name;
            Alias = alias;
            Data = data;
        }

        public string Name { get; set; }

        public string Alias { get; set; }

        public object Data { get; set; }
    }

    public class StiDataCollection : IEnumerable<StiData>
    {
        public List<StiData> Items { get; } = new List<StiData>();

        public int Count => Items.Count;

        public StiData this[int index] => Items[index];

        /// <summary>Data registered again under a name replaces the earlier data.</summary>
        public void RegData(string name, string alias, object data)
        {
            Items.RemoveAll(d => d.Name == name);
            Items.Add(new StiData(name, alias, data));
        }

        public IEnumerator<StiData> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
