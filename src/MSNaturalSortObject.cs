using System;
using UnityEngine;

/// <summary>Orders objects by name the way people read numbers in names ("a2" before "a10").</summary>
public static class MSNaturalSortObject {

	public static int CompareTrans(Transform a, Transform b) {
		return Compare(a.name, b.name);
	}

	/// <summary>Runs of digits compare by their value, everything else by character.</summary>
	static int Compare(string x, string y) {
		int i = 0, j = 0;
		while (i < x.Length && j < y.Length) {
			if (char.IsDigit(x[i]) && char.IsDigit(y[j])) {
				int si = i, sj = j;
				while (i < x.Length && char.IsDigit(x[i])) i++;
				while (j < y.Length && char.IsDigit(y[j])) j++;
				string nx = x.Substring(si, i - si).TrimStart('0'), ny = y.Substring(sj, j - sj).TrimStart('0');
				int order = nx.Length != ny.Length ? nx.Length.CompareTo(ny.Length) : string.CompareOrdinal(nx, ny);
				if (order != 0) return order;
			} else {
				int order = x[i].CompareTo(y[j]);
				if (order != 0) return order;
				i++;
				j++;
			}
		}
		return (x.Length - i).CompareTo(y.Length - j);
	}
}
