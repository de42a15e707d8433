/*
 * Holds a class's name, id and student list, and raises PropertyChanged from the setters so bound
 * views refresh.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using InfragisticsExampleWithListInsteadOfObservableCollection.Annotations;

namespace InfragisticsExampleWithListInsteadOfObservableCollection.Model
{
    public class ClassObject:INotifyPropertyChanged
    {
        private string _name;
        private string _id;
        private List<StudentObject> _students;

        public string Name
        {
            get { return _name; }
            set
            {
                // Returning on an equal value keeps redundant change notifications from reaching
                // listeners.
                if (_name == value) return;
                _name = value;
                OnPropertyChanged();
            }
        }

        public string Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged();
            }
        }
        public List<StudentObject> Students
        {
            get { return _students; }
            set
            {
                // Unlike the other setters there is no equality check; List<T> raises no
                // collection events, so only replacing the list notifies listeners.
                _students = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills in the calling property's name, so setters call this with no
            // argument.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
