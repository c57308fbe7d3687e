/*
 * Sets properties on a Customer through a dynamic reference and shows their concatenation in
 * Root.Text.
 */
namespace WpfApplication1
{
    partial class SimpleDynamic
    {
        public SimpleDynamic()
        {
            dynamic obj = new Customer();
            obj.First = "First";
            obj.Last = "Last";
            obj.ID = 2;
            Root.Text = obj.GetAll();
        }
    }

    public class Customer
    {
        public string First { get; set; }
        public string Last { get; set; }
        public int ID { get; set; }

        public string GetAll()
        {
            // ID is converted to text, giving "FirstLast2" for the values set above.
            return First+Last+ID;
        }
    }

}
