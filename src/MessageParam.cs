/*
 * Holds one message parameter in three fields: a bool, a float and a string.
 */
namespace CureCore
{
    public struct MessageParam
    {
        public bool boolValue;
        public float floatValue;
        public string stringValue;
    }
}
