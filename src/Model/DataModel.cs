/*
 * Holds a header name and the raw text lines that the mappers and controller walk in order.
 */
using System.Collections.Generic;

namespace CycleComputer.Model
{
    public class DataModel
    {
        public string HeaderName { get; set; }

        public List<string> Data { get; set; }
    }
}
