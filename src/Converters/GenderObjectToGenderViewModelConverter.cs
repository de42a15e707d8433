/*
 * Translates between model GenderObject values and the GenderViewModel items a WPF control lists:
 * Convert finds the matching item by Id, and ConvertBack unwraps it.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using InfragisticsExampleWithListInsteadOfObservableCollection.Model;
using InfragisticsExampleWithListInsteadOfObservableCollection.ViewModel;

namespace InfragisticsExampleWithListInsteadOfObservableCollection.Converters
{
    public class GenderObjectToGenderViewModelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            GenderObject gender = value as GenderObject;
            CollectionViewSource genderCollectionViewSource = parameter as CollectionViewSource;
            // The parameter must be a CollectionViewSource over an
            // ObservableCollection<GenderViewModel>; a null value gives a null Id, which matches
            // no item, so null is returned.
            return (genderCollectionViewSource.Source as ObservableCollection<GenderViewModel>)?.FirstOrDefault(c => c.Id == gender?.Id);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as GenderViewModel)?.Gender;
        }
    }
}
