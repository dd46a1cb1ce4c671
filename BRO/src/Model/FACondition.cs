namespace BRO
{
    /// <summary>
    /// One fermentation or aging condition of split Order.
    /// </summary>
    public class FACondition
    {
        public int Order { get; set; }
        public string Temperature { get; set; }
        public string Time { get; set; }
        public string Note { get; set; }
    }
}
