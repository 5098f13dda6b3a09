/*
 * Builds service URLs by cycling through a fixed table of hosts, starting at a random position.
 * Both methods share the static cursor _head and the check flag, so calls to either one advance
 * the same rotation.
 */
using System;
namespace Evlavo.Models
{
    class RoundRobinList
    {
        public static string[] _items = new string[18] {"203.0.113.10","203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10", "203.0.113.10"};
        static bool check = false;
        static string gigpurl = string.Empty;
        static Random random = new Random();
        private static int _head;

        public static string Synchronize()
        {
            gigpurl = "http://";
                if (!check)
                {
                    // Next(0, 16) excludes 16, so the first pick is an index from 0 to 15. Later
                    // calls reach 16 and 17 only by stepping forward.
                    int _itemIndex = random.Next(0, 16);
                    check = true;
                    _head = _itemIndex;
                    _itemIndex = _head;
                    gigpurl += _items[_itemIndex];
                    return gigpurl + "/Webservice/Service1.svc";
                }
                _head++;
                // Wraps after the last of the 18 entries: from 17 the cursor becomes 18 and resets
                // to 0.
                if (_head == _items.Length)
                {
                    _head = 0;
                }

                gigpurl += _items[_head];
                return gigpurl + "/Webservice/Service1.svc";
        }
        public static string GetGigpAddress()
        {
            gigpurl = "http://";
            if (!check)
            {
                int _itemIndex = random.Next(0, 16);
                check = true;
                _head = _itemIndex;
                _itemIndex = _head;
                gigpurl = "http://" + _items[_itemIndex];
                return gigpurl + "/Webservice/Service1.svc";
                
            }
            // Steps the same way as Synchronize, so a first call that picked 5 makes the next call
            // use index 6.
            _head++;
            if (_head == _items.Length)
            {
                _head = 0;
            }

            gigpurl += _items[_head];
            return gigpurl + "/Webservice/Service1.svc";
        }
    }
}
