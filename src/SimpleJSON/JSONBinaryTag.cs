/*
 * Tags for each JSON node kind. They start at 1, so the default value 0 matches no member.
 */
using UnityEngine;

namespace SimpleJSON
{
    public enum JSONBinaryTag
    {
        Array = 1,
        Class = 2,
        Value = 3,
        IntValue = 4,
        DoubleValue = 5,
        BoolValue = 6,
        FloatValue = 7,
    }
}
