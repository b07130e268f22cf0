namespace MvcApplication2.Models
{
    /// <summary>
    /// Rows are kept in the Books table, one column per property.
    /// </summary>
    public class Book
    {
        public string Name { get; set; }
    }
}
