/*
 * Defines nine sealed generic classes that each bundle one to four values into an immutable object
 * with value semantics. All follow one pattern: the constructor copies its arguments into readonly
 * fields hidden from the debugger's variable windows, getters return them, Equals compares the
 * fields in order with EqualityComparer<T>.Default, GetHashCode folds the same fields by
 * multiply-and-add, and ToString fills a fixed format string. Readonly fixes only the references,
 * so a field holding a mutable object can still change its contents and with them its hash. Every
 * integer constant comes from EmbeddedConfig.xq.
 */
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    /// <summary>
    /// Two-value record; being sealed, only a Pair with the same type arguments passes the as-cast
    /// in Equals.
    /// </summary>
    internal sealed class Pair<A, T1> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _first;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 _second;
        
        [DebuggerHidden()]
        public Pair(A first, T1 second) {
            this._first = first;
            this._second = second;
        }
        
        public A First {
            [DebuggerHidden()]
            get {
                return this._first;
            }
        }
        
        public T1 Second {
            [DebuggerHidden()]
            get {
                return this._second;
            }
        }
        
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            Pair<A, T1> other;
            other = (value as Pair<A, T1>);
            if ((other != null)) {
                // Second is compared only when First matches; EqualityComparer<T>.Default treats
                // two nulls as equal and does not throw on a null field.
                if ((System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._first, other._first) != false)) {
                    return System.Collections.Generic.EqualityComparer<T1>.Default.Equals(this._second, other._second);
                }
            }
            // Fallback for a null or foreign argument and for a mismatch on either field; the
            // result is whether EmbeddedConfig.xq(44) is nonzero.
            return EmbeddedConfig.xq(44) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Computes (xq(48)*xq(52) + hash(First)) * xq(56) + hash(Second); with both fields
            // null each hash adds 0, leaving xq(48)*xq(52)*xq(56).
            return (((EmbeddedConfig.xq(48) * EmbeddedConfig.xq(52) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._first)) * EmbeddedConfig.xq(56) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(this._second)));
        }
        
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            // The labels ni and ip are fixed text printed whatever First and Second hold.
            format = "ni = {0}, ip = {1}";
            Object[] values;
            values = new Object[EmbeddedConfig.xq(60)];
            // A null field leaves its slot null and prints as empty, e.g. First 7 and Second null
            // give "ni = 7, ip = " when xq(60) gives at least two slots and xq(64), xq(68) give 0
            // and 1.
            values[EmbeddedConfig.xq(64)] = ((this._first != null) ? this._first.ToString() : null);
            values[EmbeddedConfig.xq(68)] = ((this._second != null) ? this._second.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    /// <summary>
    /// Single-value record whose equality, hash and text all derive from the one field.
    /// </summary>
    internal sealed class Wrapper<A> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _name;
        
        [DebuggerHidden()]
        public Wrapper(A name) {
            this._name = name;
        }
        
        public A name {
            [DebuggerHidden()]
            get {
                return this._name;
            }
        }
        
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            Wrapper<A> other;
            other = (value as Wrapper<A>);
            if ((other != null)) {
                // Once the cast succeeds the result rests only on the field; for a reference type
                // without its own Equals this means the same instance.
                return System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._name, other._name);
            }
            // Null or foreign argument; the result is whether xq(72) is nonzero.
            return EmbeddedConfig.xq(72) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Hash is xq(76)*xq(80) plus the field's hash, so a null name yields exactly
            // xq(76)*xq(80).
            return (((EmbeddedConfig.xq(76) * EmbeddedConfig.xq(80) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._name))));
        }
        
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            format = "name = {0}";
            Object[] values;
            // {0} reads slot 0; with at least one slot from xq(84) and index 0 from xq(88), a name
            // "abc" prints as "name = abc" and null as "name = ".
            values = new Object[EmbeddedConfig.xq(84)];
            values[EmbeddedConfig.xq(88)] = ((this._name != null) ? this._name.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    /// <summary>
    /// Three-value record whose Equals and GetHashCode walk taxId, linkKey and activationCode in
    /// that same order.
    /// </summary>
    internal sealed class Triple<A, T1, T2> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _taxId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 _linkKey;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T2 _activationCode;
        
        [DebuggerHidden()]
        public Triple(A taxId, T1 linkKey, T2 activationCode) {
            this._taxId = taxId;
            this._linkKey = linkKey;
            this._activationCode = activationCode;
        }
        
        public A taxId {
            [DebuggerHidden()]
            get {
                return this._taxId;
            }
        }
        
        public T1 linkKey {
            [DebuggerHidden()]
            get {
                return this._linkKey;
            }
        }
        
        public T2 activationCode {
            [DebuggerHidden()]
            get {
                return this._activationCode;
            }
        }
        
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            Triple<A, T1, T2> other;
            other = (value as Triple<A, T1, T2>);
            if ((other != null)) {
                // Nested checks stop at the first unequal field, so later fields are compared only
                // when earlier ones match.
                if ((System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._taxId, other._taxId) != false)) {
                    if ((System.Collections.Generic.EqualityComparer<T1>.Default.Equals(this._linkKey, other._linkKey) != false)) {
                        return System.Collections.Generic.EqualityComparer<T2>.Default.Equals(this._activationCode, other._activationCode);
                    }
                }
            }
            // Fallback for null, other types or any unequal field: whether xq(92) is nonzero.
            return EmbeddedConfig.xq(92) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Folds ((xq(96)*xq(100) + h(taxId)) * xq(104) + h(linkKey)) * xq(108) +
            // h(activationCode); changing the field order here or in Equals alone could let equal
            // triples hash apart.
            return (((((EmbeddedConfig.xq(96) * EmbeddedConfig.xq(100) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._taxId)) * EmbeddedConfig.xq(104) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(this._linkKey)) * EmbeddedConfig.xq(108) + System.Collections.Generic.EqualityComparer<T2>.Default.GetHashCode(this._activationCode))));
        }
        
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            format = "taxId = {0}, linkKey = {1}, activationCode = {2}";
            Object[] values;
            // Three placeholders need at least three slots from xq(112); an index from xq(116),
            // xq(120) or xq(124) out of range throws IndexOutOfRangeException, and two equal
            // indices leave a slot null, printed empty.
            values = new Object[EmbeddedConfig.xq(112)];
            values[EmbeddedConfig.xq(116)] = ((this._taxId != null) ? this._taxId.ToString() : null);
            values[EmbeddedConfig.xq(120)] = ((this._linkKey != null) ? this._linkKey.ToString() : null);
            values[EmbeddedConfig.xq(124)] = ((this._activationCode != null) ? this._activationCode.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    /// <summary>
    /// Pairs activationCode with dadosConfiguracao; two instances are equal only when both parts
    /// compare equal.
    /// </summary>
    internal sealed class Activation<A, T1> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _activationCode;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 _dadosConfiguracao;
        
        [DebuggerHidden()]
        public Activation(A activationCode, T1 dadosConfiguracao) {
            this._activationCode = activationCode;
            this._dadosConfiguracao = dadosConfiguracao;
        }
        
        public A activationCode {
            [DebuggerHidden()]
            get {
                return this._activationCode;
            }
        }
        
        public T1 dadosConfiguracao {
            [DebuggerHidden()]
            get {
                return this._dadosConfiguracao;
            }
        }
        
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            Activation<A, T1> other;
            other = (value as Activation<A, T1>);
            if ((other != null)) {
                if ((System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._activationCode, other._activationCode) != false)) {
                    // If T1 is an array or another type without its own Equals, two instances
                    // holding separate objects with equal contents compare unequal.
                    return System.Collections.Generic.EqualityComparer<T1>.Default.Equals(this._dadosConfiguracao, other._dadosConfiguracao);
                }
            }
            // Fallback: whether xq(128) is nonzero.
            return EmbeddedConfig.xq(128) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Same two-step fold as Pair, seeded by xq(132)*xq(136) with xq(140) as the multiplier
            // between the two field hashes.
            return (((EmbeddedConfig.xq(132) * EmbeddedConfig.xq(136) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._activationCode)) * EmbeddedConfig.xq(140) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(this._dadosConfiguracao)));
        }
        
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            format = "activationCode = {0}, dadosConfiguracao = {1}";
            Object[] values;
            // At least two slots are needed for {0} and {1}; each field's own ToString sets its
            // text, so an array field prints its type name rather than its elements.
            values = new Object[EmbeddedConfig.xq(144)];
            values[EmbeddedConfig.xq(148)] = ((this._activationCode != null) ? this._activationCode.ToString() : null);
            values[EmbeddedConfig.xq(152)] = ((this._dadosConfiguracao != null) ? this._dadosConfiguracao.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    /// <summary>
    /// Four-value record; property Company exposes field _company, and the other three properties
    /// share their fields' names.
    /// </summary>
    internal sealed class Quadruple<A, T1, T2, T3> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _company;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 _taxId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T2 _subComando;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T3 _activationCode;
        
        [DebuggerHidden()]
        public Quadruple(A company, T1 taxId, T2 subComando, T3 activationCode) {
            this._company = company;
            this._taxId = taxId;
            this._subComando = subComando;
            this._activationCode = activationCode;
        }
        
        public A Company {
            [DebuggerHidden()]
            get {
                return this._company;
            }
        }
        
        public T1 taxId {
            [DebuggerHidden()]
            get {
                return this._taxId;
            }
        }
        
        public T2 subComando {
            [DebuggerHidden()]
            get {
                return this._subComando;
            }
        }

        public T3 activationCode {
            [DebuggerHidden()]
            get {
                return this._activationCode;
            }
        }
        
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            Quadruple<A, T1, T2, T3> other;
            other = (value as Quadruple<A, T1, T2, T3>);
            if ((other != null)) {
                // Compared in the order company, taxId, subComando, activationCode; the first
                // unequal field ends the check.
                if ((System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._company, other._company) != false)) {
                    if ((System.Collections.Generic.EqualityComparer<T1>.Default.Equals(this._taxId, other._taxId) != false)) {
                        if ((System.Collections.Generic.EqualityComparer<T2>.Default.Equals(this._subComando, other._subComando) != false)) {
                            return System.Collections.Generic.EqualityComparer<T3>.Default.Equals(this._activationCode, other._activationCode);
                        }
                    }
                }
            }
            // Fallback: whether xq(156) is nonzero.
            return EmbeddedConfig.xq(156) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Seeds with xq(160)*xq(164) plus company's hash, then multiplies by xq(168), xq(172)
            // and xq(176) before adding the hashes of taxId, subComando and activationCode in
            // turn.
            return (((((EmbeddedConfig.xq(160) * EmbeddedConfig.xq(164) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._company)) * EmbeddedConfig.xq(168) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(this._taxId)) * EmbeddedConfig.xq(172) + System.Collections.Generic.EqualityComparer<T2>.Default.GetHashCode(this._subComando)) * EmbeddedConfig.xq(176) + System.Collections.Generic.EqualityComparer<T3>.Default.GetHashCode(this._activationCode)));
        }
        
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            // The first label, cuf, is printed for _company; four placeholders need at least four
            // slots from xq(180).
            format = "cuf = {0}, taxId = {1}, subComando = {2}, activationCode = {3}";
            Object[] values;
            values = new Object[EmbeddedConfig.xq(180)];
            values[EmbeddedConfig.xq(184)] = ((this._company != null) ? this._company.ToString() : null);
            values[EmbeddedConfig.xq(188)] = ((this._taxId != null) ? this._taxId.ToString() : null);
            values[EmbeddedConfig.xq(192)] = ((this._subComando != null) ? this._subComando.ToString() : null);
            values[EmbeddedConfig.xq(196)] = ((this._activationCode != null) ? this._activationCode.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    /// <summary>
    /// Holds a Parent and a Children value; it links nothing itself, as equality and hashing only
    /// delegate to the two fields' comparers.
    /// </summary>
    internal sealed class TreeNode<A, T1> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _parent;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 _children;
        
        [DebuggerHidden()]
        public TreeNode(A parent, T1 children) {
            this._parent = parent;
            this._children = children;
        }
        
        public A Parent {
            [DebuggerHidden()]
            get {
                return this._parent;
            }
        }
        
        public T1 Children {
            [DebuggerHidden()]
            get {
                return this._children;
            }
        }
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            TreeNode<A, T1> other;
            other = (value as TreeNode<A, T1>);
            if ((other != null)) {
                // Children go through EqualityComparer<T1>.Default, so a List or array of children
                // equals another only when it is the same instance, since those types do not
                // override Equals.
                if ((System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._parent, other._parent) != false)) {
                    return System.Collections.Generic.EqualityComparer<T1>.Default.Equals(this._children, other._children);
                }
            }
            // Fallback: whether xq(200) is nonzero.
            return EmbeddedConfig.xq(200) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Parent's hash is folded first, then Children's, seeded by xq(204)*xq(208) and
            // stepped by xq(212); for a List field the hash follows the instance, so adding
            // children does not change it.
            return (((EmbeddedConfig.xq(204) * EmbeddedConfig.xq(208) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._parent)) * EmbeddedConfig.xq(212) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(this._children)));
        }
        
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            format = "Parent = {0}, Children = {1}";
            Object[] values;
            // Children print through their own ToString, so a List shows its type name, not its
            // elements.
            values = new Object[EmbeddedConfig.xq(216)];
            values[EmbeddedConfig.xq(220)] = ((this._parent != null) ? this._parent.ToString() : null);
            values[EmbeddedConfig.xq(224)] = ((this._children != null) ? this._children.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    /// <summary>
    /// Four-value status record for tcp, udp, health and connections; the type arguments fix what
    /// each holds.
    /// </summary>
    internal sealed class ConnectionStatus<A, T1, T2, T3> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _tcp;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 _udp;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T2 _health;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T3 _connections;
        
        [DebuggerHidden()]
        public ConnectionStatus(A tcp, T1 udp, T2 health, T3 connections) {
            this._tcp = tcp;
            this._udp = udp;
            this._health = health;
            this._connections = connections;
        }
        
        public A Tcp {
            [DebuggerHidden()]
            get {
                return this._tcp;
            }
        }
        
        public T1 Udp {
            [DebuggerHidden()]
            get {
                return this._udp;
            }
        }
        
        public T2 health {
            [DebuggerHidden()]
            get {
                return this._health;
            }
        }

        public T3 connections {
            [DebuggerHidden()]
            get {
                return this._connections;
            }
        }
        
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            ConnectionStatus<A, T1, T2, T3> other;
            other = (value as ConnectionStatus<A, T1, T2, T3>);
            if ((other != null)) {
                // Compares tcp, udp, health, then connections, stopping at the first difference.
                if ((System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._tcp, other._tcp) != false)) {
                    if ((System.Collections.Generic.EqualityComparer<T1>.Default.Equals(this._udp, other._udp) != false)) {
                        if ((System.Collections.Generic.EqualityComparer<T2>.Default.Equals(this._health, other._health) != false)) {
                            return System.Collections.Generic.EqualityComparer<T3>.Default.Equals(this._connections, other._connections);
                        }
                    }
                }
            }
            // Fallback: whether xq(228) is nonzero.
            return EmbeddedConfig.xq(228) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Multiply-and-add over the fields in Equals order, seeded by xq(232)*xq(236) and
            // stepped by xq(240), xq(244) and xq(248); each field is multiplied a different number
            // of times, so swapping two equal-typed values usually changes the hash.
            return (((((EmbeddedConfig.xq(232) * EmbeddedConfig.xq(236) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._tcp)) * EmbeddedConfig.xq(240) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(this._udp)) * EmbeddedConfig.xq(244) + System.Collections.Generic.EqualityComparer<T2>.Default.GetHashCode(this._health)) * EmbeddedConfig.xq(248) + System.Collections.Generic.EqualityComparer<T3>.Default.GetHashCode(this._connections)));
        }
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            format = "tcp = {0}, udp = {1}, health = {2}, connections = {3}";
            Object[] values;
            // Four placeholders need four slots from xq(252); with tcp true, udp false, health
            // "ok", connections 3 and indices 0 to 3, the text is "tcp = True, udp = False, health
            // = ok, connections = 3".
            values = new Object[EmbeddedConfig.xq(252)];
            values[EmbeddedConfig.xq(256)] = ((this._tcp != null) ? this._tcp.ToString() : null);
            values[EmbeddedConfig.xq(260)] = ((this._udp != null) ? this._udp.ToString() : null);
            values[EmbeddedConfig.xq(264)] = ((this._health != null) ? this._health.ToString() : null);
            values[EmbeddedConfig.xq(268)] = ((this._connections != null) ? this._connections.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    /// <summary>
    /// Pairs a health value with an exception value.
    /// </summary>
    internal sealed class HealthResult<A, T1> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _health;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 _exception;
        
        [DebuggerHidden()]
        public HealthResult(A health, T1 exception) {
            this._health = health;
            this._exception = exception;
        }
        
        public A health {
            [DebuggerHidden()]
            get {
                return this._health;
            }
        }
        
        public T1 exception {
            [DebuggerHidden()]
            get {
                return this._exception;
            }
        }
        
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            HealthResult<A, T1> other;
            other = (value as HealthResult<A, T1>);
            if ((other != null)) {
                // If T1 is an exception type, equality falls back to the same instance, since
                // Exception does not override Equals, so two results with separate but identical
                // errors are unequal.
                if ((System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._health, other._health) != false)) {
                    return System.Collections.Generic.EqualityComparer<T1>.Default.Equals(this._exception, other._exception);
                }
            }
            // Fallback: whether xq(272) is nonzero.
            return EmbeddedConfig.xq(272) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Seeds with xq(276)*xq(280), adds health's hash, multiplies by xq(284) and adds
            // exception's hash; a null exception adds 0.
            return (((EmbeddedConfig.xq(276) * EmbeddedConfig.xq(280) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._health)) * EmbeddedConfig.xq(284) + System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(this._exception)));
        }
        
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            format = "health = {0}, exception = {1}";
            Object[] values;
            // Two slots come from xq(288); an Exception prints with its type, message and any
            // stack trace, so the text can span several lines.
            values = new Object[EmbeddedConfig.xq(288)];
            values[EmbeddedConfig.xq(292)] = ((this._health != null) ? this._health.ToString() : null);
            values[EmbeddedConfig.xq(296)] = ((this._exception != null) ? this._exception.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
namespace App.Tuples {
    using System;
    using System.Diagnostics;

#pragma warning disable 0436
    
    /// <summary>
    /// Holds one value of type A behind the Exception property, with the same one-field pattern as
    /// Wrapper.
    /// </summary>
    internal sealed class ErrorWrapper<A> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A _exception;
        
        [DebuggerHidden()]
        public ErrorWrapper(A exception) {
            this._exception = exception;
        }
        
        public A Exception {
            [DebuggerHidden()]
            get {
                return this._exception;
            }
        }
        
        [DebuggerHidden()]
        public override Boolean Equals(System.Object value) {
            ErrorWrapper<A> other;
            other = (value as ErrorWrapper<A>);
            if ((other != null)) {
                // Equality is the field's own; for an Exception instance this means the same
                // object.
                return System.Collections.Generic.EqualityComparer<A>.Default.Equals(this._exception, other._exception);
            }
            // Fallback: whether xq(300) is nonzero.
            return EmbeddedConfig.xq(300) != 0;
        }
        
        [DebuggerHidden()]
        public override Int32 GetHashCode() {
            // Hash is xq(304)*xq(308) plus the field's hash, which is 0 for null.
            return (((EmbeddedConfig.xq(304) * EmbeddedConfig.xq(308) + System.Collections.Generic.EqualityComparer<A>.Default.GetHashCode(this._exception))));
        }
        
        [DebuggerHidden()]
        public override String ToString() {
            IFormatProvider provider;
            provider = null;
            String format;
            format = "Exception = {0}";
            Object[] values;
            // One slot from xq(312) and its index from xq(316); a null exception prints as
            // "Exception = ".
            values = new Object[EmbeddedConfig.xq(312)];
            values[EmbeddedConfig.xq(316)] = ((this._exception != null) ? this._exception.ToString() : null);
            return String.Format(provider, format, values);
        }
    }
}
