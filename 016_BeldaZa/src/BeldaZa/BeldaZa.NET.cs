#pragma warning disable 1591

namespace BeldaZa
{
    using System;
    
    
    /// <summary>
    /// Main Model
    /// </summary>
    internal sealed partial class MainModel : global::GALTAVIA.ModelBase, global::BeldaZa.IMainModel
    {
        [global::System.Serializable()]
        private sealed partial class ac
        {
            
            /// <summary>
            /// First group of four, all typed on SEAPOENDPOINT. Every group keeps the same order:
            /// getter delegate, inner delegate, then two equality delegates, and all three generic
            /// slots in a group use one type argument. The containing class is private to
            /// MainModel, so although these fields are public they can be reached only from code
            /// inside MainModel's partial declarations or its nested types. The Serializable
            /// attribute on ac does not carry these values anywhere, because static fields are
            /// never part of a serialized instance.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::TALLALIO.SEAPOENDPOINT> ka;
            
            /// <summary>
            /// GetInnerCoreDelegate is the one slot in each group with no type argument. Every such
            /// field, whatever group it sits in, has the same delegate type, so the compiler
            /// accepts assigning any of them from any other. A mix-up between groups compiles
            /// silently and shows up only at run time.
            /// </summary>
            public static global::Brinenia.Framework.GetInnerCoreDelegate kb;
            
            /// <summary>
            /// The two equality slots of a group have identical types. Swapping which delegate goes
            /// into which slot still compiles, so their order within the group is the only thing
            /// that tells them apart. Any change must keep each reader and writer pointed at the
            /// same one of the pair.
            /// </summary>
            public static global::Brinenia.Framework.EqualsDelegate<global::TALLALIO.SEAPOENDPOINT> kc;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::TALLALIO.SEAPOENDPOINT> kd;
            
            /// <summary>
            /// Group typed on bool, the type used most often across the run. Because so many groups
            /// share GetCoreDelegateT&lt;bool&gt; and EqualsDelegate&lt;bool&gt;, a delegate meant
            /// for one bool group type-checks in any other. Only the field's position in the
            /// sequence separates them.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> ke;
            
            /// <summary>
            /// Inner slot of the first bool group. Like every delegate field here, it starts null.
            /// Calling it through a plain invocation before it is assigned throws
            /// NullReferenceException. A ?.Invoke call, or a null check on a copy held in a local,
            /// avoids that.
            /// </summary>
            public static global::Brinenia.Framework.GetInnerCoreDelegate kf;
            
            /// <summary>
            /// Equality slots for bool take the delegate shape defined by
            /// EqualsDelegate&lt;bool&gt;. For a two-valued type, any comparison delegate assigned
            /// here has only the combinations of true and false to tell apart.
            /// </summary>
            public static global::Brinenia.Framework.EqualsDelegate<bool> kg;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> kh;
            
            /// <summary>
            /// Group typed on string. In C#, == between two strings compares their characters
            /// ordinally, and null equals only null, so a comparison built on == treats an empty
            /// string and null as different values.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ki;
            
            /// <summary>
            /// Inner slot of the first string group. Assigning with = replaces any earlier delegate
            /// in the field. Using += instead builds a multicast delegate that runs every target in
            /// order and returns the result of the last one.
            /// </summary>
            public static global::Brinenia.Framework.GetInnerCoreDelegate kj;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> kk;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> kl;
            
            /// <summary>
            /// Second string group, directly after the first. Its fields have exactly the same
            /// types as ki through kl, so the two groups can be told apart only by name.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> km;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate kn;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ko;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> kp;
            
            /// <summary>
            /// Group typed on ApoCfg. This is the only group in the run that uses ApoCfg, so a
            /// delegate for that type can go into no other generic slot here without a compile
            /// error.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::_IntelApoCfgWinRT.ApoCfg> kq;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate kr;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::_IntelApoCfgWinRT.ApoCfg> ks;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::_IntelApoCfgWinRT.ApoCfg> kt;
            
            /// <summary>
            /// Group typed on int. The default value of an int is zero, which a getter delegate of
            /// this type may return just like any other number. Zero by itself therefore does not
            /// show whether a value was ever set.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<int> ku;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate kv;
            
            public static global::Brinenia.Framework.EqualsDelegate<int> kw;
            
            public static global::Brinenia.Framework.EqualsDelegate<int> kx;
            
            /// <summary>
            /// Group typed on PendingAsyncAction, the only group with that type argument. Its
            /// equality slots accept only delegates built for PendingAsyncAction.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::Brinenia.Framework.PendingAsyncAction> ky;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate kz;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::Brinenia.Framework.PendingAsyncAction> la;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::Brinenia.Framework.PendingAsyncAction> lb;
            
            /// <summary>
            /// Start of two back-to-back bool groups (lc through lf, then lg through lj). All eight
            /// fields repeat the types of ke through kh, so a misplaced assignment anywhere among
            /// these bool groups goes unnoticed by the compiler.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> lc;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ld;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> le;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> lf;
            
            /// <summary>
            /// Second of the adjacent bool groups. It keeps the usual order of getter, inner,
            /// equality, equality.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> lg;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate lh;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> li;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> lj;
            
            /// <summary>
            /// Group typed on string, placed between bool groups. Its types match ki and km, so the
            /// same ordinal, null-aware string comparison applies to any delegate stored here.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> lk;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ll;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> lm;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ln;
            
            /// <summary>
            /// Two more consecutive bool groups (lo through lr, ls through lv) come before the run
            /// switches to a collection type.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> lo;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate lp;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> lq;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> lr;
            
            /// <summary>
            /// Last bool group before the IList&lt;string&gt; group.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> ls;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate lt;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> lu;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> lv;
            
            /// <summary>
            /// Group typed on IList&lt;string&gt;, an interface type. Here == compares references,
            /// not contents: two different lists holding the same strings are unequal by that test.
            /// One list can also change in place while the reference stays the same, so comparing
            /// references alone does not detect such edits.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::System.Collections.Generic.IList<string>> lw;
            
            /// <summary>
            /// Inner slot of the IList&lt;string&gt; group. It has the same type as every other
            /// inner slot, even though its neighbours are typed on a collection.
            /// </summary>
            public static global::Brinenia.Framework.GetInnerCoreDelegate lx;
            
            /// <summary>
            /// First equality slot for IList&lt;string&gt;. The delegate shape is fixed by
            /// EqualsDelegate&lt;T&gt;; how two lists are compared depends entirely on the delegate
            /// assigned here.
            /// </summary>
            public static global::Brinenia.Framework.EqualsDelegate<global::System.Collections.Generic.IList<string>> ly;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::System.Collections.Generic.IList<string>> lz;
            
            /// <summary>
            /// Group typed on string, between the list group and the ProfileEnum group.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ma;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate mb;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> mc;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> md;
            
            /// <summary>
            /// Group typed on ProfileEnum. An enum's default is the value with underlying zero,
            /// whether or not the enum declares a member with that value. A cast from an integer
            /// can also produce values outside the declared members.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::_IntelApoCfgWinRT.ProfileEnum> me;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate mf;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::_IntelApoCfgWinRT.ProfileEnum> mg;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::_IntelApoCfgWinRT.ProfileEnum> mh;
            
            /// <summary>
            /// Two bool groups (mi through ml, mm through mp) sit between the ProfileEnum and
            /// DnsEnum groups.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> mi;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate mj;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> mk;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ml;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> mm;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate mn;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> mo;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> mp;
            
            /// <summary>
            /// Group typed on DnsEnum. Like ProfileEnum it is an enum, so the same rule applies:
            /// the zero value is the default, and a cast can yield undeclared values.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::_IntelApoCfgWinRT.DnsEnum> mq;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate mr;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::_IntelApoCfgWinRT.DnsEnum> ms;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::_IntelApoCfgWinRT.DnsEnum> mt;
            
            /// <summary>
            /// Single bool group between DnsEnum and RTACapture.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> mu;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate mv;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> mw;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> mx;
            
            /// <summary>
            /// Group typed on RTACapture, which lives in the same BeldaZa namespace as MainModel.
            /// It is the only group with this type argument.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::BeldaZa.RTACapture> my;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate mz;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::BeldaZa.RTACapture> na;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::BeldaZa.RTACapture> nb;
            
            /// <summary>
            /// Start of the longest unbroken run of bool groups, from nc through px. Every field
            /// from here to px has one of the same three bool-based delegate types or the shared
            /// inner type. Careful naming is the only guard against assigning the wrong slot.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> nc;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate nd;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ne;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> nf;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> ng;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate nh;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ni;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> nj;
            
            /// <summary>
            /// Bool group in the middle of the run. Its fields are interchangeable by type with
            /// every other bool group.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> nk;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate nl;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> nm;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> nn;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> no;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate np;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> nq;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> nr;
            
            /// <summary>
            /// Further bool group. Code running on several threads could read and write these
            /// static slots at the same time, and the fields have no lock or volatile marker.
            /// Copying a field into a local before checking it and calling it keeps the check and
            /// the call on the same delegate.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> ns;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate nt;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> nu;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> nv;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> nw;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate nx;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ny;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> nz;
            
            /// <summary>
            /// Bool group. The getter slot holds a delegate; it is not a cached bool, so each call
            /// runs whatever target is assigned at that moment.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> oa;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ob;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> oc;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> od;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> oe;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate of;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> og;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> oh;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> oi;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate oj;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ok;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ol;
            
            /// <summary>
            /// Bool group whose inner slot is named oo rather than on. The names therefore do not
            /// follow a strict two-letter sequence, and a field's name cannot be worked out from
            /// its neighbours' names.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> om;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate oo;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> op;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> oq;
            
            /// <summary>
            /// Bool group that starts at os, skipping or, another place where the naming sequence
            /// jumps.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> os;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ot;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ou;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ov;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> ow;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ox;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> oy;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> oz;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> pa;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate pb;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> pc;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> pd;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> pe;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate pf;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> pg;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ph;
            
            /// <summary>
            /// Three consecutive string groups (pi through pl, pm through pp, pq through pt) sit
            /// inside the bool run. All twelve fields repeat the string-group types.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> pi;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate pj;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> pk;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> pl;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> pm;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate pn;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> po;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> pp;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> pq;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate pr;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ps;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> pt;
            
            /// <summary>
            /// Last bool group before the CRTA group.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> pu;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate pv;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> pw;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> px;
            
            /// <summary>
            /// Group typed on CRTA, the only one with this type argument. Its equality slots accept
            /// only CRTA comparisons.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::TALLALIO.CRTA> py;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate pz;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::TALLALIO.CRTA> qa;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::TALLALIO.CRTA> qb;
            
            /// <summary>
            /// Second long run of bool groups, from qc through sf, between the CRTA group and the
            /// next string group.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> qc;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate qd;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qe;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qf;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> qg;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate qh;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qi;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qj;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> qk;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ql;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qm;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qn;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> qo;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate qp;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qq;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qr;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> qs;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate qt;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qu;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qv;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> qw;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate qx;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qy;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> qz;
            
            /// <summary>
            /// Bool group within the run that continues to sf. These slots, like the others, hold
            /// delegate references that can be swapped at any time by assignment.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> ra;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate rb;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rc;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rd;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> re;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate rf;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rg;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rh;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> ri;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate rj;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rk;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rl;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> rm;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate rn;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> ro;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rp;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> rq;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate rr;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rs;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rt;
            
            /// <summary>
            /// Bool group. The run keeps the fixed four-field order, so the position of a field
            /// inside its group gives its role even where the name does not.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> ru;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate rv;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rw;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> rx;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> ry;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate rz;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> sa;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> sb;
            
            /// <summary>
            /// Last bool group in this run.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<bool> sc;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate sd;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> se;
            
            public static global::Brinenia.Framework.EqualsDelegate<bool> sf;
            
            /// <summary>
            /// String group that separates the bool runs from the device-related groups that
            /// follow.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> sg;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate sh;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> si;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> sj;
            
            /// <summary>
            /// Group typed on MediaDeviceInfo, holding delegates for a single item. The next group
            /// is typed on a sequence of the same type.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.MediaDeviceInfo> sk;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate sl;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.MediaDeviceInfo> sm;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.MediaDeviceInfo> sn;
            
            /// <summary>
            /// Group typed on IEnumerable&lt;MediaDeviceInfo&gt;. A sequence of this type may be
            /// lazy, so each enumeration can run its source again and give different items.
            /// Equality by == compares only references.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::System.Collections.Generic.IEnumerable<global::GALTAVIA.MediaDeviceInfo>> so;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate sp;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::System.Collections.Generic.IEnumerable<global::GALTAVIA.MediaDeviceInfo>> sq;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::System.Collections.Generic.IEnumerable<global::GALTAVIA.MediaDeviceInfo>> sr;
            
            /// <summary>
            /// Group typed on double[]. Arrays are compared by reference under ==. Their elements
            /// can change without the reference changing, and a null array is a different case from
            /// an empty one.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double[]> ss;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate st;
            
            public static global::Brinenia.Framework.EqualsDelegate<double[]> su;
            
            public static global::Brinenia.Framework.EqualsDelegate<double[]> sv;
            
            /// <summary>
            /// Group typed on string[]. The same reference-versus-contents rule holds as for
            /// double[], and individual elements may themselves be null.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string[]> sw;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate sx;
            
            public static global::Brinenia.Framework.EqualsDelegate<string[]> sy;
            
            public static global::Brinenia.Framework.EqualsDelegate<string[]> sz;
            
            /// <summary>
            /// Int group placed between the array groups and the EQViewModel groups. Its types
            /// match ku through kx.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<int> ta;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate tb;
            
            public static global::Brinenia.Framework.EqualsDelegate<int> tc;
            
            public static global::Brinenia.Framework.EqualsDelegate<int> td;
            
            /// <summary>
            /// Start of consecutive groups typed on EQViewModel, running from te through us. The
            /// inner slot of this first group is tf, and the next group starts at tj, so the
            /// letters ti are not used as a name.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> te;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate tf;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> tg;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> th;
            
            /// <summary>
            /// Second EQViewModel group. All EQViewModel groups have identical field types, so the
            /// compiler cannot tell them apart.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> tj;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate tk;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> tl;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> tm;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> tn;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate to;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> tp;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> tq;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> tr;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ts;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> tt;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> tu;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> tv;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate tw;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> tx;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> ty;
            
            /// <summary>
            /// EQViewModel group in the middle of the run. Any delegate of the group's types fits
            /// here as well as in te through ty.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> tz;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ua;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> ub;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> uc;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> ud;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ue;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> uf;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> ug;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> uh;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ui;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> uj;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> uk;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> ul;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate um;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> un;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> uo;
            
            /// <summary>
            /// Last EQViewModel group before the double groups begin.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.EQViewModel> up;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate uq;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> ur;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.EQViewModel> us;
            
            /// <summary>
            /// Start of a long run of double groups, from ut through zi. In C#, NaN == NaN is false
            /// and 0.0 == -0.0 is true, so a comparison built on == would report a NaN value as
            /// changed every time it is compared.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> ut;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate uu;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> uv;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> uw;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> ux;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate uy;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> uz;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> va;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> vb;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate vc;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vd;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ve;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> vf;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate vg;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vh;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vi;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> vj;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate vk;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vl;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vm;
            
            /// <summary>
            /// Double group in the middle of the run. All these double groups share field types, so
            /// a misplaced assignment among them compiles without error.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> vn;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate vo;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vp;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vq;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> vr;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate vs;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vt;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vu;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> vv;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate vw;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vx;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> vy;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> vz;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate wa;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wb;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wc;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> wd;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate we;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wf;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wg;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> wh;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate wi;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wj;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wk;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> wl;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate wm;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wn;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wo;
            
            /// <summary>
            /// Double group. Comparing floating-point values exactly can treat results that differ
            /// only by rounding as different values.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> wp;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate wq;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wr;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ws;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> wt;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate wu;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wv;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ww;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> wx;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate wy;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> wz;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xa;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> xb;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate xc;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xd;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xe;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> xf;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate xg;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xh;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xi;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> xj;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate xk;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xl;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xm;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> xn;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate xo;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xp;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xq;
            
            /// <summary>
            /// Double group further down the run. It keeps the getter, inner, equality, equality
            /// order.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> xr;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate xs;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xt;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xu;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> xv;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate xw;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xx;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> xy;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> xz;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ya;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yb;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yc;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> yd;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ye;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yf;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yg;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> yh;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate yi;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yj;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yk;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> yl;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ym;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yn;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yo;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> yp;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate yq;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yr;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ys;
            
            /// <summary>
            /// Double group near the end of the first double run.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> yt;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate yu;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yv;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yw;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> yx;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate yy;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> yz;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> za;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> zb;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate zc;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> zd;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ze;
            
            /// <summary>
            /// Last double group before the UserParamViewModel groups.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> zf;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate zg;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> zh;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> zi;
            
            /// <summary>
            /// Start of four consecutive UserParamViewModel groups, zj through zy, each with
            /// identical field types.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.UserParamViewModel> zj;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate zk;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.UserParamViewModel> zl;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.UserParamViewModel> zm;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.UserParamViewModel> zn;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate zo;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.UserParamViewModel> zp;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.UserParamViewModel> zq;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.UserParamViewModel> zr;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate zs;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.UserParamViewModel> zt;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.UserParamViewModel> zu;
            
            /// <summary>
            /// Last UserParamViewModel group.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<global::GALTAVIA.UserParamViewModel> zv;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate zw;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.UserParamViewModel> zx;
            
            public static global::Brinenia.Framework.EqualsDelegate<global::GALTAVIA.UserParamViewModel> zy;
            
            /// <summary>
            /// Start of a repeating block: three double groups and then one string group. It occurs
            /// at zz through aao, aap through abe, abf through abu, and abv through ack.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> zz;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aaa;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aab;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aac;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aad;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aae;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aaf;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aag;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aah;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aai;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aaj;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aak;
            
            /// <summary>
            /// String group that closes the first three-doubles block.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aal;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aam;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aan;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aao;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aap;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aaq;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aar;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aas;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aat;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aau;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aav;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aaw;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aax;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aay;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aaz;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aba;
            
            /// <summary>
            /// String group that closes the second three-doubles block.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> abb;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate abc;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> abd;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> abe;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> abf;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate abg;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> abh;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> abi;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> abj;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate abk;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> abl;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> abm;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> abn;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate abo;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> abp;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> abq;
            
            /// <summary>
            /// String group that closes the third three-doubles block.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> abr;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate abs;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> abt;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> abu;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> abv;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate abw;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> abx;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aby;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> abz;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aca;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acb;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acc;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> acd;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ace;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acf;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acg;
            
            /// <summary>
            /// String group that closes the fourth block. After it, the doubles run on without
            /// strings until aha.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ach;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aci;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> acj;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ack;
            
            /// <summary>
            /// Start of a long run of double groups, from acl through ahb, with no other type in
            /// between.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> acl;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate acm;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acn;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aco;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> acp;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate acq;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acr;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acs;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> act;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate acu;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acv;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acw;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> acx;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate acy;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> acz;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ada;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> adb;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate adc;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ade;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adf;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> adg;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate adh;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adi;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adj;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> adk;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate adl;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adm;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adn;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> ado;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate adp;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adq;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adr;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> ads;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate adt;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adu;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adv;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> adw;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate adx;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ady;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> adz;
            
            /// <summary>
            /// Double group in the middle of that run. Its types match every other double group, so
            /// only its position identifies it.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aea;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aeb;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aec;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aed;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aee;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aef;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aeg;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aeh;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aei;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aej;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aek;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ael;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aem;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aen;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aeo;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aep;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aeq;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aer;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aes;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aet;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aeu;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aev;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aew;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aex;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aey;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aez;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afa;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afb;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> afc;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate afd;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afe;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aff;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> afg;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate afh;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afi;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afj;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> afk;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate afl;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afm;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afn;
            
            /// <summary>
            /// Double group in the later part of the run.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> afo;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate afp;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afq;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afr;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> afs;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aft;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afu;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afv;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> afw;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate afx;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afy;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> afz;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> aga;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate agb;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agc;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agd;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> age;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate agf;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agg;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agh;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> agi;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate agj;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agk;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agl;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> agm;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate agn;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ago;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agp;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> agq;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate agr;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ags;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agt;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<double> agu;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate agv;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agw;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> agx;
            
            /// <summary>
            /// Last double group before the final string run.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<double> agy;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate agz;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> aha;
            
            public static global::Brinenia.Framework.EqualsDelegate<double> ahb;
            
            /// <summary>
            /// Start of the final run of string groups, from ahc through apo. Every field from here
            /// to apo is either a string-typed delegate or the shared inner type.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ahc;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ahd;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahe;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahf;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ahg;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ahh;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahi;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahj;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ahk;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ahl;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahm;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahn;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aho;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ahp;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahq;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahr;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ahs;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aht;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahu;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahv;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ahw;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ahx;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahy;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ahz;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aia;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aib;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aic;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aid;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aie;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aif;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aig;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aih;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aii;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aij;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aik;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ail;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aim;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ain;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aio;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aip;
            
            /// <summary>
            /// String group in the final run. Its fields, like all here, start null and take
            /// whatever delegate is assigned last.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aiq;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate air;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ais;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ait;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aiu;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aiv;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aiw;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aix;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aiy;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aiz;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aja;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajb;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ajc;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ajd;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aje;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajf;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ajg;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ajh;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aji;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajj;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ajk;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ajl;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajm;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajn;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ajo;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ajp;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajq;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajr;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ajs;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ajt;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aju;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajv;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ajw;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ajx;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajy;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ajz;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aka;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate akb;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akc;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akd;
            
            /// <summary>
            /// String group. Because all these groups share types, the compiler cannot catch a
            /// reader and a writer that refer to different groups.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ake;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate akf;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akg;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akh;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aki;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate akj;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akk;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akl;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> akm;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate akn;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ako;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akp;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> akq;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate akr;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aks;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akt;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aku;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate akv;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akw;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> akx;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aky;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate akz;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ala;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> alb;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> alc;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ald;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ale;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> alf;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> alg;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate alh;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ali;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> alj;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> alk;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate all;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> alm;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aln;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> alo;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate alp;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> alq;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> alr;
            
            /// <summary>
            /// String group near the middle of the final run.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> als;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate alt;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> alu;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> alv;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> alw;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate alx;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aly;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> alz;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ama;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate amb;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amc;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amd;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ame;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate amf;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amg;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amh;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ami;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate amj;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amk;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aml;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> amm;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate amn;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amo;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amp;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> amq;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate amr;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ams;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amt;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> amu;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate amv;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amw;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> amx;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> amy;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate amz;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ana;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> anb;
            
            /// <summary>
            /// String group whose inner slot is named ane rather than and, another place where the
            /// name sequence skips a step.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> anc;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ane;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> anf;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ang;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> anh;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ani;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> anj;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ank;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> anl;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate anm;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ann;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ano;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> anp;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate anq;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> anr;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> ans;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> ant;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate anu;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> anv;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> anw;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> anx;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate any;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> anz;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aoa;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aob;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aoc;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aod;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aoe;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aof;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aog;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aoh;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aoi;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aoj;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aok;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aol;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aom;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aon;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aoo;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aop;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aoq;
            
            /// <summary>
            /// String group near the end of the run.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aor;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aos;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aot;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aou;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aov;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate aow;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aox;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> aoy;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aoz;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate apa;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> apb;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> apc;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> apd;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate ape;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> apf;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> apg;
            
            public static global::Brinenia.Framework.GetCoreDelegateT<string> aph;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate api;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> apj;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> apk;
            
            /// <summary>
            /// Last four-field group, ending the repeating pattern.
            /// </summary>
            public static global::Brinenia.Framework.GetCoreDelegateT<string> apl;
            
            public static global::Brinenia.Framework.GetInnerCoreDelegate apm;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> apn;
            
            public static global::Brinenia.Framework.EqualsDelegate<string> apo;
            
            /// <summary>
            /// Single field outside the four-field pattern, typed on CreateDispatcherTimerDelegate,
            /// a delegate nested in DispatcherTimerEx. It has no matching inner or equality slots.
            /// Like every field above it, it is null until assigned and is shared by all MainModel
            /// instances.
            /// </summary>
            public static global::Brinenia.Framework.DispatcherTimerEx.CreateDispatcherTimerDelegate app;
        }
    }
}
#pragma warning restore 1591
