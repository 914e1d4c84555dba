/*
 * Holds four values of independent generic types in a sealed, immutable object that compares,
 * hashes and prints by value. The constructor sets four readonly fields once, and the properties
 * return them unchanged. Equals and GetHashCode walk the fields in the same order through
 * EqualityComparer<T>.Default, so equal quartets get equal hashes, as hash-based collections need.
 * Every integer in Equals, GetHashCode and ToString comes from EmbeddedConfig.xq.
 */
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    internal sealed class Quartet<A, T1, T2, T3> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _componente;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 _verison;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T2 _date;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T3 _checkVersion;
        
        [DebuggerHidden()]
        public Quartet(A componente, T1 verison, T2 date, T3 checkVersion) {
            this._componente = componente;
            this._verison = verison;
            this._date = date;
            this._checkVersion = checkVersion;
        }
        
        public A componente {
            [DebuggerHidden()]
            get {
                return this._componente;
            }
        }
        
        public T1 verison {
            [DebuggerHidden()]
            get {
                return this._verison;
            }
        }
        
        public T2 date {
            [DebuggerHidden()]
            get {
                return this._date;
            }
        }

        public T3 checkVersion {
            [DebuggerHidden()]
            get {
                return this._checkVersion;
            }
        }
        
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            Quartet<A, T1, T2, T3> other;
            // The as-cast gives null for a null argument or any other type, including a Quartet
            // with other type arguments, and all of these go to the final return.
            other = (value as Quartet<A, T1, T2, T3>);
            if ((other != null)) {
                if ((System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._componente, other._componente) != false)) {
                    if ((System.Collections.Generic.EqualityComparer<T1>.Default.Equals(this._verison, other._verison) != false)) {
                        if ((System.Collections.Generic.EqualityComparer<T2>.Default.Equals(this._date, other._date) != false)) {
                            return System.Collections.Generic.EqualityComparer<T3>.Default.Equals(this._checkVersion, other._checkVersion);
                        }
                    }
                }
            }
            // Reached on a failed cast or any unequal field; the result is whether
            // EmbeddedConfig.xq(0) is nonzero.
            return EmbeddedConfig.xq(0) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Seeds with xq(4)*xq(8), then for each field in Equals order multiplies by the next
            // xq value and adds that field's hash; a null field adds 0, and in an unchecked
            // context the products wrap on overflow.
            return (((((EmbeddedConfig.xq(4) * EmbeddedConfig.xq(8) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._componente)) * EmbeddedConfig.xq(12) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(this._verison)) * EmbeddedConfig.xq(16) + System.Collections.Generic.EqualityComparer<T2>.Default.GetHashCode(this._date)) * EmbeddedConfig.xq(20) + System.Collections.Generic.EqualityComparer<T3>.Default.GetHashCode(this._checkVersion)));
        }
        
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            format = "componente = {0}, verison = {1}, date = {2}, checkVersion = {3}";
            Object[] values;
            values = new Object[EmbeddedConfig.xq(24)];
            // A null field leaves its slot null, which String.Format prints as empty; the four
            // placeholders need at least four slots from xq(24) and distinct, in-range indices.
            values[EmbeddedConfig.xq(28)] = ((this._componente != null) ? this._componente.ToString() : null);
            values[EmbeddedConfig.xq(32)] = ((this._verison != null) ? this._verison.ToString() : null);
            values[EmbeddedConfig.xq(36)] = ((this._date != null) ? this._date.ToString() : null);
            values[EmbeddedConfig.xq(40)] = ((this._checkVersion != null) ? this._checkVersion.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
