/*
 * Models a named location that owns a list of StateLocation children.
 */
using System.Collections.Generic;

namespace Evlavo.Models
{
    public class LocationClass
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private List<StateLocation> childrens = new List<StateLocation>();
        internal List<StateLocation> Childrens
        {
            get { return childrens; }
            set { childrens = value; }
        }

        public LocationClass()
        {
            // Every new instance starts with an empty children list, which callers append to or
            // replace through Childrens.
            this.Childrens = new List<StateLocation>();
        }

    }
}
