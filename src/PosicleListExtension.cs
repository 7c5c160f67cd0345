/*
 * Adds a first-match search to PopsicleList: indexes the items in order and returns the first one
 * the predicate accepts, or default(T) when none matches.
 */
using Google.ProtocolBuffers.Collections;
using System;

public static class PosicleListExtension
{
    public static T Find<T>(this PopsicleList<T> _items, Predicate<T> match)
    {
        if (match == null)
        {
            throw new ArgumentNullException();
        }
        int num_items = _items.Count;
        for (int i = 0; i < num_items; i++)
        {
            if (match(_items[i]))
            {
                return _items[i];
            }
        }
        return default(T);
    }
}
