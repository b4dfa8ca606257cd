/*
 * Immutable name and value pair; the constructor stores both as given, unchecked, nulls included.
 */
using System;

namespace ALVITIA.Casino.Models.Games
{ 
    public class Attribute
    {
        public Attribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; }
    }
}
