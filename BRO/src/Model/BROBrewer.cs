namespace BRO
{
    public class BROBrewer
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }

        public BROBrewer(string Name, string EmailAddress)
        {
            this.Name = Name;
            this.EmailAddress = EmailAddress;
        }

        public static BROBrewer NewBrewer()
        {
            return new BROBrewer("", "");
        }
    }
}
