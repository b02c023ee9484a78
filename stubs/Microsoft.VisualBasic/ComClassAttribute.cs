// Stand-in for Microsoft.VisualBasic.ComClassAttribute (see Microsoft.VisualBasic.csproj): the one
// type of that assembly that DalvoLor uses. It carries the control's COM class, interface and events Guids.
using System;

namespace Microsoft.VisualBasic
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ComClassAttribute : Attribute
    {
        /// <summary>
        /// Library class also has shorter constructors, absent here.
        /// </summary>
        public ComClassAttribute(string _ClassID, string _InterfaceID, string _EventId)
        {
            ClassID = _ClassID;
            InterfaceID = _InterfaceID;
            EventID = _EventId;
        }

        public string ClassID { get; private set; }
        public string InterfaceID { get; private set; }
        public string EventID { get; private set; }
    }
}
