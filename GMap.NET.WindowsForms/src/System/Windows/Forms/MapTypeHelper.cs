/*
 * Pairs a display name with a MapType. ToString returns the name, so list controls that show items
 * through ToString display it.
 */
using System;

namespace System.Windows.Forms
{
    public class MapTypeHelper
    {
        public string Name { get; set; }
        public GMap.NET.MapType Type { get; set; }
        public MapTypeHelper(string name, GMap.NET.MapType type)
        {
            Name = name;
            Type = type;
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
