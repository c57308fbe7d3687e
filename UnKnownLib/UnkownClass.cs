namespace UnKnownLib
{
    public class UnkownClass
    {
        public UnkownClass()
        {
        }


        public int GetvaluePlus25(int val)
        {
            // Adds 25 only when the sum fits in an int, otherwise returns val unchanged, e.g.
            // int.MaxValue stays int.MaxValue.
            return val <= int.MaxValue - 25 ? val + 25 : val;
        }
    }
}
