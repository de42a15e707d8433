namespace InfragisticsExampleWithListInsteadOfObservableCollection.Model
{
    /// <summary>
    /// A plain gender record; GenderViewModel raises the change notices for it.
    /// </summary>
    public class GenderObject
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
