/*
 * Wraps Lua functions as C# delegates of DOTween getter and setter types, several UnityEngine
 * callback types, Action<bool>, Func<bool> and Action<AsyncOperation>, and adds matching Check_
 * and Push_ helpers for each delegate type. Every factory follows the same path. A null func
 * yields an inert lambda. Otherwise flag chooses between a wrapper built from func alone, bound
 * through Call, and one built from func and self, bound through CallWithSelf. The delegate's
 * MethodInfo is then written back onto that wrapper. Check_ methods ask TypeChecker whether a Lua
 * stack slot fits the delegate type, and Push_ methods hand a delegate to ToLua.Push.
 */
using System;
using LuaInterface;
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Core.Surrogates;
using Object = UnityEngine.Object;

public partial class DelegateFactory
{
    /// <summary>
    /// Produces a DOSetter&lt;ColorWrapper&gt; backed by Lua. The caller never receives null: it
    /// gets either a do-nothing setter or a delegate whose Target is a freshly built wrapper
    /// object. Each call creates a new wrapper, so two calls with the same func give two distinct
    /// delegates.
    /// </summary>
    public DOSetter<ColorWrapper> DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing Lua function is not treated as an error. The returned setter accepts the
        // ColorWrapper and discards it, so code that invokes the result needs no null check of its
        // own.
        if (func == null)
        {
            return (param0) =>
            {
            };
        }

        // flag is the only thing that selects the branch, and self is read only in the true
        // branch. With flag false, self is ignored entirely, even when it is non-null.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event tmpThis = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func);
            // The method-group conversion creates a delegate whose Target is tmpThis, so every
            // invocation of ret runs Call on this particular wrapper instance.
            DOSetter<ColorWrapper> ret = tmpThis.Call;
            // ret.Method is the MethodInfo of Call in this branch and of CallWithSelf in the
            // other. That is why the assignment must come after the delegate is created: the value
            // can only be read from ret.
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            // The two-argument constructor also receives the Lua table self. The rest of the
            // branch mirrors the one above, differing only in the bound entry point.
            DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event tmpThis = new DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(func, self);
            DOSetter<ColorWrapper> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Answers whether the Lua value at stack index pos can be taken as this delegate type. The
    /// whole decision is made by TypeChecker.CheckDelegateType, which receives the closed generic
    /// type DOSetter&lt;ColorWrapper&gt;; L and pos are forwarded unchanged.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<ColorWrapper>), L, pos);
    }

    /// <summary>
    /// Sends an existing delegate to the Lua state L. The typed parameter restricts which delegate
    /// callers may pass here, and the pushing itself is done by ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper(IntPtr L, DOSetter<ColorWrapper> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Lua-backed DOGetter&lt;Rect&gt;. Unlike the setters, the fallback must produce a
    /// value because the delegate type returns one.
    /// </summary>
    public DOGetter<Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Rect) has x, y, width and height all equal to 0, so with no Lua function
            // every read yields that zero-sized rectangle at the origin.
            return () => { return default(Rect); };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event tmpThis = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DOGetter<Rect> ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event tmpThis = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DOGetter<Rect> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<Rect>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DOGetter<Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The Rect setter mirrors the ColorWrapper one. Its fallback drops every Rect it is given, and
    /// the flag logic and MethodInfo write-back are identical.
    /// </summary>
    public DOSetter<Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event tmpThis = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DOSetter<Rect> ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event tmpThis = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DOSetter<Rect> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<Rect>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DOSetter<Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for RectOffset, the one type in this group whose fallback result is a reference
    /// rather than a value.
    /// </summary>
    public DOGetter<RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // RectOffset is a class, not a struct, so default would be null anyway. Anything that
            // reads from this fallback getter must be prepared for a null RectOffset rather than a
            // zeroed one.
            return () => { return null; };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event tmpThis = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DOGetter<RectOffset> ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event tmpThis = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DOGetter<RectOffset> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<RectOffset>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DOGetter<RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The RectOffset setter's fallback ignores its argument whether it is a real RectOffset or
    /// null.
    /// </summary>
    public DOSetter<RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event tmpThis = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DOSetter<RectOffset> ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event tmpThis = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            DOSetter<RectOffset> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<RectOffset>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DOSetter<RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for Vector3. Wrapper construction and binding follow the same two-branch layout as
    /// the Rect getter.
    /// </summary>
    public DOGetter<Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Vector3) is (0, 0, 0), so a null func gives a getter that always reports the
            // zero vector.
            return () => { return default(Vector3); };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event tmpThis = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DOGetter<Vector3> ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event tmpThis = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DOGetter<Vector3> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<Vector3>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DOGetter<Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Vector3. A null func yields a setter that accepts any vector, for example (1, 2,
    /// 3), and has no effect.
    /// </summary>
    public DOSetter<Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
            };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event tmpThis = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DOSetter<Vector3> ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event tmpThis = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DOSetter<Vector3> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<Vector3>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DOSetter<Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Camera.CameraCallback takes one Camera argument and returns nothing. The fallback therefore
    /// needs only a one-parameter empty lambda.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
            };
        }

        if (!flag)
        {
            UnityEngine_Camera_CameraCallback_Event tmpThis = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            UnityEngine_Camera_CameraCallback_Event tmpThis = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// As with the other Check_ helpers, the result comes entirely from
    /// TypeChecker.CheckDelegateType for the nested delegate type
    /// UnityEngine.Camera.CameraCallback.
    /// </summary>
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }

    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as Application.AdvertisingIdentifierCallback, a delegate with three
    /// parameters and no return value.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback lambda declares three parameters because a lambda converts to a
            // delegate type only when its parameter count matches. Two or four discards would not
            // compile here.
            return (param0, param1, param2) =>
            {
            };
        }

        if (!flag)
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event tmpThis = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event tmpThis = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }

    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Application.LowMemoryCallback has no parameters. This factory keeps the same null check and
    /// flag split even though there is nothing to forward except the call itself.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A parameterless empty lambda, so invoking the fallback does nothing at all.
            return () =>
            {
            };
        }

        if (!flag)
        {
            UnityEngine_Application_LowMemoryCallback_Event tmpThis = new UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            UnityEngine_Application_LowMemoryCallback_Event tmpThis = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }

    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as Application.LogCallback, which carries the log condition, the stack
    /// trace and the LogType.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With a null func, all three arguments of every log callback reaching this delegate
            // are discarded.
            return (param0, param1, param2) =>
            {
            };
        }

        if (!flag)
        {
            UnityEngine_Application_LogCallback_Event tmpThis = new UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            UnityEngine_Application_LogCallback_Event tmpThis = new UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }

    private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;bool&gt;: the fallback takes true or false and does nothing with either value.
    /// </summary>
    public System.Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
            };
        }

        if (!flag)
        {
            System_Action_bool_Event tmpThis = new System_Action_bool_Event(func);
            System.Action<bool> ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            System_Action_bool_Event tmpThis = new System_Action_bool_Event(func, self);
            System.Action<bool> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_System_Action_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<bool>), L, pos);
    }

    private void Push_System_Action_bool(IntPtr L, System.Action<bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Func&lt;bool&gt; is the only getter-shaped standard delegate in this group.
    /// </summary>
    public System.Func<bool> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(bool) is false, so a missing Lua function makes this Func<bool> answer false
            // on every call instead of throwing.
            return () => { return default(bool); };
        }

        if (!flag)
        {
            System_Func_bool_Event tmpThis = new System_Func_bool_Event(func);
            System.Func<bool> ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            System_Func_bool_Event tmpThis = new System_Func_bool_Event(func, self);
            System.Func<bool> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_System_Func_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<bool>), L, pos);
    }

    private void Push_System_Func_bool(IntPtr L, System.Func<bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// AudioClip.PCMReaderCallback is given a float[] buffer to fill with samples.
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback writes nothing into the buffer, so the array keeps whatever values it
            // already held when the callback was invoked.
            return (param0) =>
            {
            };
        }

        if (!flag)
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event tmpThis = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event tmpThis = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }

    private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// AudioClip.PCMSetPositionCallback receives an int sample position. The fallback ignores it,
    /// so a value such as 44100 has no effect.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
            };
        }

        if (!flag)
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event tmpThis = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event tmpThis = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            UnityEngine.AudioClip.PCMSetPositionCallback ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }

    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;AsyncOperation&gt; wraps a Lua function to be called with an AsyncOperation. A
    /// null func yields a handler that ignores the operation it is passed.
    /// </summary>
    public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
            };
        }

        if (!flag)
        {
            System_Action_UnityEngine_AsyncOperation_Event tmpThis = new System_Action_UnityEngine_AsyncOperation_Event(func);
            System.Action<UnityEngine.AsyncOperation> ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            System_Action_UnityEngine_AsyncOperation_Event tmpThis = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
            System.Action<UnityEngine.AsyncOperation> ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
    }

    private void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// RectTransform.ReapplyDrivenProperties receives the RectTransform concerned. The fallback
    /// accepts it and does nothing.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {
            };
        }

        if (!flag)
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event tmpThis = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties ret = tmpThis.Call;
            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event tmpThis = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties ret = tmpThis.CallWithSelf;
            tmpThis.method = ret.Method;
            return ret;
        }
    }

    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }

    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// InputField.OnValidateInput receives the current text, the insertion index and the added
    /// character, and must return a char. That makes it the only factory here with three inputs and
    /// a result.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback returns default(char), the character with code 0, for every input,
            // regardless of which character was typed.
            return (param0, param1, param2) => { return default(char); };
        }

        if (!flag)
        {
            UnityEngine_UI_InputField_OnValidateInput_Event tmpThis = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput ret = tmpThis.Call;

            tmpThis.method = ret.Method;
            return ret;
        }
        else
        {
            UnityEngine_UI_InputField_OnValidateInput_Event tmpThis = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput ret = tmpThis.CallWithSelf;

            tmpThis.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// The validator check passes the nested type UnityEngine.UI.InputField.OnValidateInput to
    /// TypeChecker. The result for the value at pos comes from that call alone.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }

    /// <summary>
    /// Pushes an OnValidateInput delegate to L through ToLua.Push, like every other Push_ helper in
    /// this class.
    /// </summary>
    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }
}
