using System;

/// <summary>
/// An item of ASTAR.Heap: the heap keeps the item's slot in HeapIndex and orders by CompareTo.
/// </summary>
public interface IHeapItem<T> : IComparable<T>
{
    int HeapIndex { get; set; }
}
