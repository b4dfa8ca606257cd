using System;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    /// <summary>
    /// An identifier that wraps one value. Two ids of the same type are equal when their values
    /// are, so an id serves as a dictionary or set key.
    /// </summary>
    public abstract class BaseId<T> : IEquatable<BaseId<T>>
    {
        protected BaseId(T value)
        {
            Value = value;
        }

        public T Value { get; }

        public bool Equals(BaseId<T> other) =>
            other is not null && other.GetType() == GetType() && EqualityComparer<T>.Default.Equals(Value, other.Value);

        public override bool Equals(object obj) => Equals(obj as BaseId<T>);

        public override int GetHashCode() => Value is null ? 0 : EqualityComparer<T>.Default.GetHashCode(Value);

        public override string ToString() => Value?.ToString();

        public static bool operator ==(BaseId<T> left, BaseId<T> right) => left is null ? right is null : left.Equals(right);

        public static bool operator !=(BaseId<T> left, BaseId<T> right) => !(left == right);
    }
}
