/*
 * Holds a state name together with a list of its city names, both exposed as plain read/write
 * properties with no validation.
 */
using System.Collections.Generic;

namespace Evlavo.Models
{
    class StateLocation
    {
        private string name;
        List<string> citys = new List<string>();

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public List<string> Citys
        {
            get { return citys; }
            set { citys = value; }
        }
        public StateLocation() { }

    }
}
