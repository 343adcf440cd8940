/*
 * Turns Lua functions into DOTween getter and setter delegates for long, ulong, string and the
 * Vector2, Vector3, Vector4, Quaternion and Color surrogate wrapper types. It also supplies
 * matching helpers that test for, or push, each of those delegate types on a Lua stack. Each
 * factory takes a Lua function, a table and a flag: a null function yields a delegate that does
 * nothing or returns the type's default, otherwise a new per-type event object receives the
 * function and the returned delegate is bound to its Call or CallWithSelf method. After binding,
 * the delegate's MethodInfo is written back onto that event object, so creation and that
 * assignment belong together. The Check helpers ask TypeChecker whether a stack slot matches one
 * exact closed generic delegate type, and the Push helpers hand the delegate to ToLua through its
 * Delegate overload.
 */
using System;
using LuaInterface;
using DG.Tweening;

public partial class DelegateFactory
{
	/// <summary>
	/// Builds a DOSetter&lt;long&gt; from a Lua function. With flag false only func reaches the
	/// event object and Call is bound; with flag true self is passed as well and CallWithSelf is
	/// bound. A non-null self is therefore ignored whenever flag is false.
	/// </summary>
	public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function raises no error: the caller still gets a usable setter, so a tween
        // driving it runs normally but its writes go nowhere.
        if (func == null)
        {
            // The lambda discards param0. Every setter factory in this file uses this same shape
            // for its null case.
            return (param0) =>
            {
                return;
            };
        }

        // flag alone picks the branch; self is never tested for null here.
        if (!flag)
        {
            // A new event object is made on every call, so two calls with the same Lua function
            // return two distinct delegates with distinct targets.
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            // Binding to an instance method makes target the delegate's Target. This keeps the
            // event object, and the Lua function it was given, reachable for as long as the
            // delegate is held.
            DG.Tweening.Core.DOSetter<long> result = new DG.Tweening.Core.DOSetter<long>(target.Call);
            // result.Method is the MethodInfo of Call on the event type. It can only be read once
            // the delegate exists, which is why this assignment comes after construction and
            // cannot be passed to the constructor.
            target.method = result.Method;
            return result;                
        }
        else
        {
            // The two-argument constructor receives the table as well, exactly as given, including
            // a null self when flag is true.
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            // The bound method, CallWithSelf instead of Call, is the only difference in the
            // delegate between the two branches.
            DG.Tweening.Core.DOSetter<long> result = new DG.Tweening.Core.DOSetter<long>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos fits DOSetter&lt;long&gt;. The test names
    /// this one closed generic type, so DOSetter&lt;ulong&gt; and every other type need their own
    /// checks further down.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
    }

    /// <summary>
    /// The cast to Delegate makes the compiler choose ToLua.Push's Delegate overload rather than
    /// any other overload.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a DOGetter&lt;ulong&gt;. The branches mirror the long setter, with Call or
	/// CallWithSelf chosen by flag and nothing read from the Lua side at creation time.
	/// </summary>
	public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // Without a Lua function the getter reports 0. A tween that reads its starting
                // value through this delegate would therefore start from 0, whatever value the Lua
                // side holds.
                return (ulong)0;
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<ulong> result = new DG.Tweening.Core.DOGetter<ulong>(target.Call);
            // This is the same write-back as in the setter factories, but the stored MethodInfo
            // here belongs to the getter event type's Call.
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<ulong> result = new DG.Tweening.Core.DOGetter<ulong>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    /// <summary>
    /// Checks the slot against DOGetter&lt;ulong&gt; only. A getter and a setter for the same value
    /// type are different delegate types, so each has its own check.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a DOSetter&lt;ulong&gt;, the unsigned counterpart of the long setter. Because the
	/// delegate type differs, it has its own event class, check and push helper.
	/// </summary>
	public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                // Any incoming value, for example 42, is dropped without reaching Lua.
                return;
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<ulong> result = new DG.Tweening.Core.DOSetter<ulong>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<ulong> result = new DG.Tweening.Core.DOSetter<ulong>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    /// <summary>
    /// Like the other checks, this delegates the whole decision to TypeChecker and adds no logic of
    /// its own.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a DOGetter&lt;string&gt;; the branch layout is identical to the numeric getters.
	/// </summary>
	public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // Returns null, not an empty string, when no function is supplied. Code reading
                // this getter must accept a null string.
                return null;
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<string> result = new DG.Tweening.Core.DOGetter<string>(target.Call);
            // Setting method on the string getter's event object follows the same ordering rule:
            // the delegate must exist first.
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<string> result = new DG.Tweening.Core.DOGetter<string>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a DOSetter&lt;string&gt;. A null string given to the returned delegate reaches the
	/// bound Call or CallWithSelf unchanged, because this method adds no check on the value.
	/// </summary>
	public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                // With no Lua function, every string the tween writes, null included, is ignored.
                return;
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<string> result = new DG.Tweening.Core.DOSetter<string>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<string> result = new DG.Tweening.Core.DOSetter<string>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    /// <summary>
    /// Only DOSetter&lt;string&gt; passes this check; a DOGetter&lt;string&gt; on the stack is
    /// tested by its own helper above.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a getter for DOTween's Vector2 surrogate wrapper. The wrapper type is used as is;
	/// nothing in this file converts it to or from a plain vector.
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // default(...) gives the type's zero value, or null if it is a reference type.
                // Which of the two applies depends on the wrapper's own definition.
                return default(DG.Tweening.Core.Surrogates.Vector2Wrapper);
            };
        }

        if (!flag)
        {
            // Event class names are the delegate type's full name with dots replaced by
            // underscores plus _Event. Each closed delegate type therefore has exactly one event
            // class, factory, check and push helper.
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func, self);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a setter for the Vector2 wrapper. Its null case, event construction and MethodInfo
	/// write-back follow the long setter step by step.
	/// </summary>
	public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                return;
            };
        }

        if (!flag)
        {
            // With flag false the table argument is never handed to the event object.
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event target = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> result = new DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event target = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(func, self);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> result = new DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper(IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a getter for the Vector3 wrapper, following the same pattern as the Vector2 getter.
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // As with Vector2, a missing function yields default of the wrapper type on every
                // read.
                return default(DG.Tweening.Core.Surrogates.Vector3Wrapper);
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func, self);
            // The self branch binds CallWithSelf on an event object that was given both the
            // function and the table.
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a setter for the Vector3 wrapper; incoming values go to the bound event method and
	/// nothing else.
	/// </summary>
	public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                // A null function makes the tween's Vector3 writes have no effect.
                return;
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event target = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> result = new DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event target = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(func, self);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> result = new DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    /// <summary>
    /// The check names the Vector3 setter type exactly, so a Vector3 getter or a Vector2 setter
    /// fails it.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper(IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a getter for the Vector4 wrapper, so a tween can read a four-component value from
	/// Lua.
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // With no function, each read returns default of the Vector4 wrapper type.
                return default(DG.Tweening.Core.Surrogates.Vector4Wrapper);
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func, self);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a setter for the Vector4 wrapper; each branch creates its own event object, so no
	/// state is shared between delegates.
	/// </summary>
	public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                return;
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event target = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> result = new DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event target = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(func, self);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> result = new DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>(target.CallWithSelf);
            // The write-back happens in both branches because each branch creates a different
            // delegate.
            target.method = result.Method;
            return result;		
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper(IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a getter for the Quaternion wrapper.
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // The default here is the type's zero value as defined by the language, which is
                // not necessarily an identity rotation.
                return default(DG.Tweening.Core.Surrogates.QuaternionWrapper);
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func, self);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a setter for the Quaternion wrapper. Nothing is normalised or converted here; each
	/// value goes straight to the bound event method.
	/// </summary>
	public DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
                // With no Lua function, rotations written by the tween are dropped.
                return;
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event target = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> result = new DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event target = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(func, self);
            DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> result = new DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), L, pos);
    }

    /// <summary>
    /// As in every Push helper, the typed delegate is widened to Delegate before it is pushed.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper(IntPtr L, DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper> o)
    {
        ToLua.Push(L, (Delegate)o);
    }

	/// <summary>
	/// Builds a getter for the Color wrapper, closing the set of getter and setter factories in
	/// this file.
	/// </summary>
	public DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {
                // A missing function yields default of the Color wrapper on every read, the type's
                // zero value.
                return default(DG.Tweening.Core.Surrogates.ColorWrapper);
            };
        }

        if (!flag)
        {
            // Only func goes to the event object here, so Call is the method invoked whenever
            // DOTween reads the color.
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>(target.Call);
            target.method = result.Method;
            return result;                
        }
        else
        {
            // The self-aware event object is built from the function and table together, and
            // CallWithSelf is bound to it on the next line.
            DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event target = new DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func, self);
            DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> result = new DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>(target.CallWithSelf);
            target.method = result.Method;
            return result;		
        }
    }

    /// <summary>
    /// Tests the slot at pos only against the Color getter delegate type.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>), L, pos);
    }

    /// <summary>
    /// The cast selects ToLua.Push's Delegate overload, the same route every Push helper in this
    /// file takes.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L, DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
}
