/*
 * Wraps a GenderObject for binding, exposing its Id and Name as notifying pass-through properties.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using InfragisticsExampleWithListInsteadOfObservableCollection.Annotations;
using InfragisticsExampleWithListInsteadOfObservableCollection.Model;

namespace InfragisticsExampleWithListInsteadOfObservableCollection.ViewModel
{
    public class GenderViewModel:INotifyPropertyChanged
    {
        public GenderObject Gender { get; set; }
        public int Id
        {
            // No copy is kept: reads go to Gender, so it must be non-null before Id or Name is
            // read.
            get { return Gender.Id; }
            set
            {
                // The write changes the passed-in GenderObject itself, so every holder of it sees
                // the change; the event fires even for an unchanged value.
                Gender.Id = value;
                OnPropertyChanged();
            }
        }
        public string Name
        {
            get { return Gender.Name; }
            set
            {
                Gender.Name = value;
                OnPropertyChanged();
            }
        }


        public GenderViewModel(GenderObject gender)
        {
            Gender = gender;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
