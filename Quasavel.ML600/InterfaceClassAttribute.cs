/*
 * Defines an attribute that tags any code element with a string, readable through the public
 * classString field.
 */
using System;
using System.IO.Ports;

namespace Quasavel.ML600
{
    /// <summary>
    /// AllowMultiple lets one element carry several of these attributes, each holding its own
    /// string.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class InterfaceClassAttribute : System.Attribute
    {
        public string classString = null;
        public InterfaceClassAttribute( string val )
        {
            this.classString = val;
        }
    }
}
