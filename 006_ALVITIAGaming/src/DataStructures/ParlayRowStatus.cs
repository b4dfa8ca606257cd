/*
 * Position of a row within a parlay: top, bottom, or on its own.
 */
using System;

namespace ALVITIA.Gaming.DataStructures
{
    public enum ParlayRowStatus
    {
        Top,
        Bottom,
        Single
    }
}
