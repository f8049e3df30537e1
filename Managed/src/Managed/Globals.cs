/*
 * Holds one shared static XmlSerializer slot for TXLife text.
 */
using System.Xml.Serialization;

using NSCommon;
using NSOutput;


namespace Managed
{
    public class Globals
    {
        public static System.Xml.Serialization.XmlSerializer TXLifeSerializer;
    }
}
