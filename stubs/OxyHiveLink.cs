// Stand-in for OxyHiveLink, the link to the equipment controller: each unit's settings are held in memory.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OxyHiveLink
{
    public static class GS
    {
        /// <summary>
        /// The link that the whole program shares.
        /// </summary>
        public static readonly Link Link = new Link();
    }

    public class Link
    {
        /// <summary>
        /// Each unit's settings, name → value; the caller fills it.
        /// </summary>
        public Dictionary<int, Dictionary<string, string>> Units = new Dictionary<int, Dictionary<string, string>>();

        public Task<Dictionary<string, string>> GetConfig(string[] names, int unit)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            Dictionary<string, string> held;
            if (Units.TryGetValue(unit, out held))
            {
                foreach (string name in names)
                {
                    if (held.ContainsKey(name))
                        values[name] = held[name];
                }
            }
            return Task.FromResult(values);
        }
    }
}
