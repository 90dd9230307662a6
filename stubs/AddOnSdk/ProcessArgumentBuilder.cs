// Stands in for the host's SDK: builds a command line from switches and values.
using System.Collections.Generic;

namespace RemoteDesktopManager.AddOn
{
    public class ProcessArgumentBuilder
    {
        private readonly List<string> parts = new List<string>();
        private readonly string switchPrefix;

        public ProcessArgumentBuilder(string switchPrefix)
        {
            this.switchPrefix = switchPrefix;
        }

        public static string QuoteString(string value)
        {
            return "\"" + value + "\"";
        }

        public void AddSwitch(string name)
        {
            this.parts.Add(this.switchPrefix + name);
        }

        /// <summary>
        /// Adds the value as given; an empty value adds nothing.
        /// </summary>
        public void AddValue(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                this.parts.Add(value);
            }
        }

        public override string ToString()
        {
            return string.Join(" ", this.parts);
        }
    }
}
