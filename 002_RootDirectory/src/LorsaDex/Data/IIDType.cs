/*
 * Comparable type exposing an integer ID, comparable with any IIDType.
 */
using System;

namespace LorsaDex.Data
{
    public interface IIDType : IComparable, IComparable<IIDType>
    {
        int ID { get; }
    }
}
