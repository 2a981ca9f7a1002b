using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DalBalBluetoothAppl
{
    /// <summary>
    /// Liste liée aux grilles (BindingSource) que l'on peut trier en cliquant sur l'entête d'une colonne
    /// </summary>
    public class SortableSearchableList<T> : BindingList<T>
    {
        private bool estTriee;
        private PropertyDescriptor proprieteTri;
        private ListSortDirection directionTri;

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return estTriee; } }
        protected override PropertyDescriptor SortPropertyCore { get { return proprieteTri; } }
        protected override ListSortDirection SortDirectionCore { get { return directionTri; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // The cast holds because the parameterless BindingList constructor wraps a List<T>.
            // Sorting it in place reorders this list itself.
            List<T> elements = (List<T>)this.Items;
            // Comparer.Default puts null values first and throws when a property type is not
            // IComparable.
            Comparison<T> comparaison = (a, b) => Comparer.Default.Compare(prop.GetValue(a), prop.GetValue(b));
            // Descending order swaps the arguments instead of sorting twice.
            elements.Sort(direction == ListSortDirection.Ascending ? comparaison : (a, b) => comparaison(b, a));
            proprieteTri = prop;
            directionTri = direction;
            estTriee = true;
            // Reset makes bound grids reread every row, since any position may have moved.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // The items keep their last sorted order; nothing restores the insertion order.
            estTriee = false;
            proprieteTri = null;
        }
    }
}
