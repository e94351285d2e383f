/*
 * Base lookup from phrase to display text; an unknown phrase throws KeyNotFoundException.
 */
using System.Collections.Generic;

namespace ZN_Desktop_Link.lang
{
    internal class ZNTextTemplate
    {
        protected Dictionary<string, string> _texts;
        public virtual string Translate(string phrase)
        {
            return _texts[phrase];
        }
    }
}
