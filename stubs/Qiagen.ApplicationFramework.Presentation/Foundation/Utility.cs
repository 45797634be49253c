// Stand-in for the application framework's utilities: property names from expressions, a collection with AddRange, dispatcher wrappers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Qiagen.ApplicationFramework.Foundation.Utility
{
    public static class PropertyHelper
    {
        public static string GetPropertyName<T>(Expression<Func<T, object>> property)
        {
            Expression body = property.Body;
            if (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }
            return ((MemberExpression)body).Member.Name;
        }
    }
}

namespace Qiagen.ApplicationFramework.Foundation.Utility.Collections
{
    public class QiagenObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>Adds all items and raises one Reset.</summary>
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Items.Add(item);
            }
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}

namespace Qiagen.ApplicationFramework.Foundation.Utility.Wrappers
{
    /// <summary>The UI thread's dispatcher, as a service.</summary>
    public interface IDispatcher
    {
    }

    /// <summary>The component dispatcher of modal windows, as a service.</summary>
    public interface IComponentDispatcher
    {
    }

    public class DispatcherWrapper : IDispatcher
    {
    }

    public class ComponentDispatcherWrapper : IComponentDispatcher
    {
    }
}
