using System;
namespace GeneralClass
{
    public class BrironexConvert
    {
        public static string ToString(object Value)
        {
            return Convert.ToString(Value);
        }

        public static byte[] FromBase64String(string Text)
        {
            return Convert.FromBase64String(Text);
        }

        public static string ToBase64String(byte[] Bytes)
        {
            return Convert.ToBase64String(Bytes);
        }
    }
}
