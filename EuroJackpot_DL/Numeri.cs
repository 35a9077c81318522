/*
 * Wraps a list of integers as one combination of numbers and derives a text key from it. Key is
 * rebuilt on every read from a sorted copy, so the same numbers in any order give the same key.
 * The string constructor splits on ';' and converts each part, so it reads that key format back.
 */
using System;
using System.Collections.Generic;

namespace EuroJackpot_DL
{
    public class Numeri
    {
        private List<int> _numeri;
        public List<int> Elementi 
        { 
            set 
            { 
                // The list is stored by reference, so later changes made through the caller's list
                // show up here.
                _numeri = value;
                _key = "";
            }
            get
            {
                return _numeri;
            }
        }
        
        private string _key;

        public Numeri()
        {
            _numeri = new List<int>();
            _key = "";
        }

        public Numeri(int i)
        {
            _numeri = new List<int>();
            _numeri.Add(i);
            
        }
        public Numeri(List<int> numeri)
        {
            _numeri = new List<int>();
            _numeri.AddRange(numeri);
            _key = "";
        }

        public Numeri(string numeriKey)
        {
            string[] s1 = numeriKey.Split(new char[]{';'});
            _numeri = new List<int>();
            foreach (string s in s1)
                _numeri.Add(Convert.ToInt32(s));
            _key = "";
        }

        public string Key
        {
            get
            {
                _key = "";
                List<int> l1 = new List<int>();
                l1.AddRange(_numeri);
                l1.Sort();
                foreach (var item in l1)
                {
                    _key += item.ToString("00") + ";";
                }

                // Example: elements 12 and 3 sort to 3, 12 and build "03;12;", and this cut drops
                // the trailing separator.
                if (_key.Length > 0) _key = _key.Substring(0, _key.Length - 1);
                return _key;
            }
        }
        
    }
}
