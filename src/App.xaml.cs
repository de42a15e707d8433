using System.Windows;

namespace InfragisticsExampleWithListInsteadOfObservableCollection
{
    public partial class App : Application
    {
    }
}
