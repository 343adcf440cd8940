/*
 * Turns Lua functions into typed .NET delegates and records, for a fixed set of delegate types,
 * how to build, check and push each one. Register fills four tables with the same 78 types: the
 * Type-keyed dict for types found at run time, and the generic DelegateTraits, TypeTraits and
 * StackTraits slots for callers that name the type as a generic argument. A creator returns a
 * do-nothing delegate for a null Lua function. Otherwise it wraps the function, with or without a
 * self table, in a nested LuaDelegate subclass whose Call or CallWithSelf becomes the delegate.
 * Check methods test a Lua stack slot, and Push methods put a delegate on the stack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Shape of every value in dict. In the creators below, func is the Lua function to wrap, self
    /// is the table passed first when flag is true, and flag picks CallWithSelf over Call. A
    /// creator such as System_Action converts to this type even though it is declared to return
    /// System.Action, because a method group conversion accepts a more derived reference return
    /// type, and every delegate type derives from Delegate.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

    /// <summary>
    /// The creator of each registered delegate type, for types known only at run time.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// One shared instance. The creators, Check_ and Push_ methods are all instance methods, so
    /// Register binds every one of them to this object. As a static field initializer it is set
    /// before Register first reads it.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();
    /// <summary>
    /// Fills the four lookup tables, and has to run before anything looks a delegate type up in
    /// them; dict starts empty, so until then it holds no creators. It can run again: dict is
    /// cleared first, and the StackTraits slots are assigned rather than combined. The four blocks
    /// list the same delegate types in the same order.
    /// </summary>
    public static void Register()
    {
        // Dictionary.Add throws ArgumentException for a key that is already present, so without
        // this Clear a second call to Register would fail on its first Add. With it, each run ends
        // with dict holding exactly the 78 entries below, since none of them repeats a key.
        dict.Clear();

        // Keys are exact closed delegate Types, compared by equality: Action<int> and
        // Action<string> are separate entries, and a type not listed here has no creator in dict.
        // The value is the method group bound to the shared factory, converted to DelegateCreate.
        dict.Add(typeof(Action), factory.System_Action);
        dict.Add(typeof(UnityEngine.Events.UnityAction), factory.UnityEngine_Events_UnityAction);
        // Predicate<int> is keyed apart from Func<int, bool>, although both take an int and return
        // bool; only the Predicate type is listed, so a caller holding the Func type finds no
        // entry.
        dict.Add(typeof(Predicate<System.Int32>), factory.System_Predicate_int);
        dict.Add(typeof(Action<System.Int32>), factory.System_Action_int);
        // Comparison<int> and the Func<int, int> on the next line both return int but differ in
        // arity and in Type, so each needs its own creator and its own Event class.
        dict.Add(typeof(Comparison<System.Int32>), factory.System_Comparison_int);
        dict.Add(typeof(Func<System.Int32, System.Int32>), factory.System_Func_int_int);
        dict.Add(typeof(Action<System.String>), factory.System_Action_string);
        dict.Add(typeof(Action<System.String, System.String>), factory.System_Action_string_string);
        dict.Add(typeof(Action<System.String, System.String, System.String>), factory.System_Action_string_string_string);
        // Creator names spell the argument types in order, with byte[] written as bytes, so a
        // string followed by a byte[] maps to System_Action_string_bytes; the Event class behind
        // it uses the same name with an _Event suffix.
        dict.Add(typeof(Action<System.String, System.Byte[]>), factory.System_Action_string_bytes);
        dict.Add(typeof(DG.Tweening.TweenCallback), factory.DG_Tweening_TweenCallback);
        // DG.Tweening getter and setter types follow in pairs, one pair per value type, getter
        // first. A getter's Event returns a value taken from Lua through Invoke<T>; a setter's
        // Event passes the value to Lua and returns nothing.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>), factory.DG_Tweening_Core_DOGetter_float);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>), factory.DG_Tweening_Core_DOSetter_float);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>), factory.DG_Tweening_Core_DOGetter_double);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>), factory.DG_Tweening_Core_DOSetter_double);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>), factory.DG_Tweening_Core_DOGetter_int);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>), factory.DG_Tweening_Core_DOSetter_int);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), factory.DG_Tweening_Core_DOGetter_uint);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), factory.DG_Tweening_Core_DOSetter_uint);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>), factory.DG_Tweening_Core_DOGetter_long);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>), factory.DG_Tweening_Core_DOSetter_long);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), factory.DG_Tweening_Core_DOGetter_ulong);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), factory.DG_Tweening_Core_DOSetter_ulong);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>), factory.DG_Tweening_Core_DOGetter_string);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>), factory.DG_Tweening_Core_DOSetter_string);
        // Surrogate wrapper types are keys of their own, separate from the UnityEngine types with
        // similar names: DOGetter<Vector3Wrapper> here and DOGetter<UnityEngine.Vector3> further
        // down resolve to different creators and Event classes.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>), factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>), factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        // Rect is a struct and RectOffset a class, but both are registered the same way; their
        // Event classes just pass the value to the Lua function or return the converted result.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        // Nested Unity delegate types are keyed by their own Type, not by an Action with the same
        // parameters, so a lookup for Action<Camera> would not find the CameraCallback creator.
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), factory.UnityEngine_Camera_CameraCallback);
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), factory.UnityEngine_Application_LowMemoryCallback);
        dict.Add(typeof(UnityEngine.Application.LogCallback), factory.UnityEngine_Application_LogCallback);
        // Action<bool> here and UnityAction<bool> further down share a parameter list but are
        // different Types, so each has its own entry and its own Event class.
        dict.Add(typeof(Action<System.Boolean>), factory.System_Action_bool);
        dict.Add(typeof(Func<System.Boolean>), factory.System_Func_bool);
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), factory.UnityEngine_AudioClip_PCMReaderCallback);
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        // Action<AsyncOperation> is a closed System.Action, so its creator carries the System_
        // prefix even though its argument is a Unity type.
        dict.Add(typeof(Action<UnityEngine.AsyncOperation>), factory.System_Action_UnityEngine_AsyncOperation);
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), factory.UnityEngine_UI_InputField_OnValidateInput);
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Single>), factory.UnityEngine_Events_UnityAction_float);
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Boolean>), factory.UnityEngine_Events_UnityAction_bool);
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), factory.UnityEngine_Canvas_WillRenderCanvases);
        // Three UnityAction variants over Scene follow, told apart by argument count and by
        // whether the second argument is a LoadSceneMode or a second Scene.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        dict.Add(typeof(Action<NotiData>), factory.System_Action_NotiData);
        // The key is the array type UnityEngine.Object[], written Objects in the creator name; its
        // Event's Call is the one place in the file that casts its argument to object before
        // calling Lua.
        dict.Add(typeof(Action<UnityEngine.Object[]>), factory.System_Action_UnityEngine_Objects);
        dict.Add(typeof(Action<System.Int32, System.Int32>), factory.System_Action_int_int);
        dict.Add(typeof(Func<System.String, UnityEngine.Sprite>), factory.System_Func_string_UnityEngine_Sprite);
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.String>), factory.UnityEngine_Events_UnityAction_string);
        dict.Add(typeof(LuaFramework.EventTriggerListener.VoidDelegate), factory.LuaFramework_EventTriggerListener_VoidDelegate);
        dict.Add(typeof(Action<BluetoothLEHardwareInterface.iBeaconData>), factory.System_Action_BluetoothLEHardwareInterface_iBeaconData);
        // Four-argument Action. The creator binds target.Call to this exact type, so the order
        // string, string, int, byte[] has to match the Event's Call parameters or the creator
        // would not compile.
        dict.Add(typeof(Action<System.String, System.String, System.Int32, System.Byte[]>), factory.System_Action_string_string_int_bytes);
        dict.Add(typeof(Action<System.String, System.String, System.Byte[]>), factory.System_Action_string_string_bytes);
        // Three SuperScrollView entries: an Action over a list view and an item, a Func that takes
        // a list view and an int and returns an item, and an Action over an item and an object.
        dict.Add(typeof(Action<SuperScrollView.LoopListView2, SuperScrollView.LoopListViewItem2>), factory.System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2);
        dict.Add(typeof(Func<SuperScrollView.LoopListView2, System.Int32, SuperScrollView.LoopListViewItem2>), factory.System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2);
        dict.Add(typeof(Action<SuperScrollView.LoopListViewItem2, object>), factory.System_Action_SuperScrollView_LoopListViewItem2_object);
        dict.Add(typeof(DragonBones.ListenerDelegate<DragonBones.EventObject>), factory.DragonBones_ListenerDelegate_DragonBones_EventObject);
        dict.Add(typeof(Action<Dpoch.SocketIO.SocketIOException>), factory.System_Action_Dpoch_SocketIO_SocketIOException);
        dict.Add(typeof(Action<Dpoch.SocketIO.SocketIOEvent>), factory.System_Action_Dpoch_SocketIO_SocketIOEvent);
        dict.Add(typeof(Action<Newtonsoft.Json.Linq.JArray>), factory.System_Action_Newtonsoft_Json_Linq_JArray);
        // ListChangedEventHandler and AddingNewEventHandler resolve through the
        // System.ComponentModel using directive at the top, which is why they appear without a
        // namespace.
        dict.Add(typeof(ListChangedEventHandler), factory.System_ComponentModel_ListChangedEventHandler);
        dict.Add(typeof(AddingNewEventHandler), factory.System_ComponentModel_AddingNewEventHandler);
        // Lookup is by Type equality, so Action<object> does not stand in for Action<string>, even
        // though contravariance lets an Action<object> be converted to an Action<string>.
        dict.Add(typeof(Action<System.Object>), factory.System_Action_object);
        dict.Add(typeof(Action<TMPro.TMP_TextInfo>), factory.System_Action_TMPro_TMP_TextInfo);
        // Second block: the same creators handed to DelegateTraits<T>.Init, one call per closed
        // delegate type, for callers that name the delegate as a generic argument instead of
        // holding a Type value.
        DelegateTraits<Action>.Init(factory.System_Action);
        DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        DelegateTraits<Predicate<System.Int32>>.Init(factory.System_Predicate_int);
        DelegateTraits<Action<System.Int32>>.Init(factory.System_Action_int);
        DelegateTraits<Comparison<System.Int32>>.Init(factory.System_Comparison_int);
        DelegateTraits<Func<System.Int32, System.Int32>>.Init(factory.System_Func_int_int);
        DelegateTraits<Action<System.String>>.Init(factory.System_Action_string);
        DelegateTraits<Action<System.String, System.String>>.Init(factory.System_Action_string_string);
        DelegateTraits<Action<System.String, System.String, System.String>>.Init(factory.System_Action_string_string_string);
        DelegateTraits<Action<System.String, System.Byte[]>>.Init(factory.System_Action_string_bytes);
        DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.DG_Tweening_Core_DOGetter_float);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.DG_Tweening_Core_DOSetter_float);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOGetter_int);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOSetter_int);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOGetter_long);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOSetter_long);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.DG_Tweening_Core_DOGetter_string);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.DG_Tweening_Core_DOSetter_string);
        DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(factory.DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        DelegateTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(factory.DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
        DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        DelegateTraits<Action<System.Boolean>>.Init(factory.System_Action_bool);
        DelegateTraits<Func<System.Boolean>>.Init(factory.System_Func_bool);
        DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        DelegateTraits<Action<UnityEngine.AsyncOperation>>.Init(factory.System_Action_UnityEngine_AsyncOperation);
        DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
        DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
        DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.UnityEngine_Events_UnityAction_float);
        DelegateTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(factory.UnityEngine_Events_UnityAction_bool);
        DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        DelegateTraits<Action<NotiData>>.Init(factory.System_Action_NotiData);
        DelegateTraits<Action<UnityEngine.Object[]>>.Init(factory.System_Action_UnityEngine_Objects);
        DelegateTraits<Action<System.Int32, System.Int32>>.Init(factory.System_Action_int_int);
        DelegateTraits<Func<System.String, UnityEngine.Sprite>>.Init(factory.System_Func_string_UnityEngine_Sprite);
        DelegateTraits<UnityEngine.Events.UnityAction<System.String>>.Init(factory.UnityEngine_Events_UnityAction_string);
        DelegateTraits<LuaFramework.EventTriggerListener.VoidDelegate>.Init(factory.LuaFramework_EventTriggerListener_VoidDelegate);
        DelegateTraits<Action<BluetoothLEHardwareInterface.iBeaconData>>.Init(factory.System_Action_BluetoothLEHardwareInterface_iBeaconData);
        DelegateTraits<Action<System.String, System.String, System.Int32, System.Byte[]>>.Init(factory.System_Action_string_string_int_bytes);
        DelegateTraits<Action<System.String, System.String, System.Byte[]>>.Init(factory.System_Action_string_string_bytes);
        DelegateTraits<Action<SuperScrollView.LoopListView2, SuperScrollView.LoopListViewItem2>>.Init(factory.System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2);
        DelegateTraits<Func<SuperScrollView.LoopListView2, System.Int32, SuperScrollView.LoopListViewItem2>>.Init(factory.System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2);
        DelegateTraits<Action<SuperScrollView.LoopListViewItem2, object>>.Init(factory.System_Action_SuperScrollView_LoopListViewItem2_object);
        DelegateTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Init(factory.DragonBones_ListenerDelegate_DragonBones_EventObject);
        DelegateTraits<Action<Dpoch.SocketIO.SocketIOException>>.Init(factory.System_Action_Dpoch_SocketIO_SocketIOException);
        DelegateTraits<Action<Dpoch.SocketIO.SocketIOEvent>>.Init(factory.System_Action_Dpoch_SocketIO_SocketIOEvent);
        DelegateTraits<Action<Newtonsoft.Json.Linq.JArray>>.Init(factory.System_Action_Newtonsoft_Json_Linq_JArray);
        DelegateTraits<ListChangedEventHandler>.Init(factory.System_ComponentModel_ListChangedEventHandler);
        DelegateTraits<AddingNewEventHandler>.Init(factory.System_ComponentModel_AddingNewEventHandler);
        DelegateTraits<Action<System.Object>>.Init(factory.System_Action_object);
        DelegateTraits<Action<TMPro.TMP_TextInfo>>.Init(factory.System_Action_TMPro_TMP_TextInfo);

        // Third block: TypeTraits<T>.Init receives the Check_ methods. They are declared without
        // an access modifier and so are private, which makes these Init calls the route by which
        // other code reaches them.
        TypeTraits<Action>.Init(factory.Check_System_Action);
        TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        TypeTraits<Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        TypeTraits<Action<System.Int32>>.Init(factory.Check_System_Action_int);
        TypeTraits<Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        TypeTraits<Func<System.Int32, System.Int32>>.Init(factory.Check_System_Func_int_int);
        TypeTraits<Action<System.String>>.Init(factory.Check_System_Action_string);
        TypeTraits<Action<System.String, System.String>>.Init(factory.Check_System_Action_string_string);
        TypeTraits<Action<System.String, System.String, System.String>>.Init(factory.Check_System_Action_string_string_string);
        TypeTraits<Action<System.String, System.Byte[]>>.Init(factory.Check_System_Action_string_bytes);
        TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
        TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(factory.Check_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        TypeTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Init(factory.Check_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        TypeTraits<Action<System.Boolean>>.Init(factory.Check_System_Action_bool);
        TypeTraits<Func<System.Boolean>>.Init(factory.Check_System_Func_bool);
        TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        TypeTraits<Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
        TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
        TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        TypeTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.Check_UnityEngine_Events_UnityAction_float);
        TypeTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(factory.Check_UnityEngine_Events_UnityAction_bool);
        TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        TypeTraits<Action<NotiData>>.Init(factory.Check_System_Action_NotiData);
        TypeTraits<Action<UnityEngine.Object[]>>.Init(factory.Check_System_Action_UnityEngine_Objects);
        TypeTraits<Action<System.Int32, System.Int32>>.Init(factory.Check_System_Action_int_int);
        TypeTraits<Func<System.String, UnityEngine.Sprite>>.Init(factory.Check_System_Func_string_UnityEngine_Sprite);
        TypeTraits<UnityEngine.Events.UnityAction<System.String>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
        TypeTraits<LuaFramework.EventTriggerListener.VoidDelegate>.Init(factory.Check_LuaFramework_EventTriggerListener_VoidDelegate);
        TypeTraits<Action<BluetoothLEHardwareInterface.iBeaconData>>.Init(factory.Check_System_Action_BluetoothLEHardwareInterface_iBeaconData);
        TypeTraits<Action<System.String, System.String, System.Int32, System.Byte[]>>.Init(factory.Check_System_Action_string_string_int_bytes);
        TypeTraits<Action<System.String, System.String, System.Byte[]>>.Init(factory.Check_System_Action_string_string_bytes);
        TypeTraits<Action<SuperScrollView.LoopListView2, SuperScrollView.LoopListViewItem2>>.Init(factory.Check_System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2);
        TypeTraits<Func<SuperScrollView.LoopListView2, System.Int32, SuperScrollView.LoopListViewItem2>>.Init(factory.Check_System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2);
        TypeTraits<Action<SuperScrollView.LoopListViewItem2, object>>.Init(factory.Check_System_Action_SuperScrollView_LoopListViewItem2_object);
        TypeTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Init(factory.Check_DragonBones_ListenerDelegate_DragonBones_EventObject);
        TypeTraits<Action<Dpoch.SocketIO.SocketIOException>>.Init(factory.Check_System_Action_Dpoch_SocketIO_SocketIOException);
        TypeTraits<Action<Dpoch.SocketIO.SocketIOEvent>>.Init(factory.Check_System_Action_Dpoch_SocketIO_SocketIOEvent);
        TypeTraits<Action<Newtonsoft.Json.Linq.JArray>>.Init(factory.Check_System_Action_Newtonsoft_Json_Linq_JArray);
        TypeTraits<ListChangedEventHandler>.Init(factory.Check_System_ComponentModel_ListChangedEventHandler);
        TypeTraits<AddingNewEventHandler>.Init(factory.Check_System_ComponentModel_AddingNewEventHandler);
        TypeTraits<Action<System.Object>>.Init(factory.Check_System_Action_object);
        TypeTraits<Action<TMPro.TMP_TextInfo>>.Init(factory.Check_System_Action_TMPro_TMP_TextInfo);
        // Fourth block: StackTraits<T>.Push is assigned with =, so a repeat run of Register
        // replaces the earlier pusher for that type instead of adding a second one. The Push_
        // methods are private as well.
        StackTraits<Action>.Push = factory.Push_System_Action;
        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        StackTraits<Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        StackTraits<Action<System.Int32>>.Push = factory.Push_System_Action_int;
        StackTraits<Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        StackTraits<Func<System.Int32, System.Int32>>.Push = factory.Push_System_Func_int_int;
        StackTraits<Action<System.String>>.Push = factory.Push_System_Action_string;
        StackTraits<Action<System.String, System.String>>.Push = factory.Push_System_Action_string_string;
        StackTraits<Action<System.String, System.String, System.String>>.Push = factory.Push_System_Action_string_string_string;
        StackTraits<Action<System.String, System.Byte[]>>.Push = factory.Push_System_Action_string_bytes;
        StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
        StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper;
        StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector2Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper;
        StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper;
        StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector3Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper;
        StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper;
        StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.Vector4Wrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper;
        StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper;
        StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.QuaternionWrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper;
        StackTraits<DG.Tweening.Core.DOGetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Push = factory.Push_DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper;
        StackTraits<DG.Tweening.Core.DOSetter<DG.Tweening.Core.Surrogates.ColorWrapper>>.Push = factory.Push_DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
        StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        StackTraits<Action<System.Boolean>>.Push = factory.Push_System_Action_bool;
        StackTraits<Func<System.Boolean>>.Push = factory.Push_System_Func_bool;
        StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        StackTraits<Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
        StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        StackTraits<UnityEngine.Events.UnityAction<System.Single>>.Push = factory.Push_UnityEngine_Events_UnityAction_float;
        StackTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Push = factory.Push_UnityEngine_Events_UnityAction_bool;
        StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
        StackTraits<Action<NotiData>>.Push = factory.Push_System_Action_NotiData;
        StackTraits<Action<UnityEngine.Object[]>>.Push = factory.Push_System_Action_UnityEngine_Objects;
        StackTraits<Action<System.Int32, System.Int32>>.Push = factory.Push_System_Action_int_int;
        StackTraits<Func<System.String, UnityEngine.Sprite>>.Push = factory.Push_System_Func_string_UnityEngine_Sprite;
        StackTraits<UnityEngine.Events.UnityAction<System.String>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
        StackTraits<LuaFramework.EventTriggerListener.VoidDelegate>.Push = factory.Push_LuaFramework_EventTriggerListener_VoidDelegate;
        StackTraits<Action<BluetoothLEHardwareInterface.iBeaconData>>.Push = factory.Push_System_Action_BluetoothLEHardwareInterface_iBeaconData;
        StackTraits<Action<System.String, System.String, System.Int32, System.Byte[]>>.Push = factory.Push_System_Action_string_string_int_bytes;
        StackTraits<Action<System.String, System.String, System.Byte[]>>.Push = factory.Push_System_Action_string_string_bytes;
        StackTraits<Action<SuperScrollView.LoopListView2, SuperScrollView.LoopListViewItem2>>.Push = factory.Push_System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2;
        StackTraits<Func<SuperScrollView.LoopListView2, System.Int32, SuperScrollView.LoopListViewItem2>>.Push = factory.Push_System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2;
        StackTraits<Action<SuperScrollView.LoopListViewItem2, object>>.Push = factory.Push_System_Action_SuperScrollView_LoopListViewItem2_object;
        StackTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Push = factory.Push_DragonBones_ListenerDelegate_DragonBones_EventObject;
        StackTraits<Action<Dpoch.SocketIO.SocketIOException>>.Push = factory.Push_System_Action_Dpoch_SocketIO_SocketIOException;
        StackTraits<Action<Dpoch.SocketIO.SocketIOEvent>>.Push = factory.Push_System_Action_Dpoch_SocketIO_SocketIOEvent;
        StackTraits<Action<Newtonsoft.Json.Linq.JArray>>.Push = factory.Push_System_Action_Newtonsoft_Json_Linq_JArray;
        StackTraits<ListChangedEventHandler>.Push = factory.Push_System_ComponentModel_ListChangedEventHandler;
        StackTraits<AddingNewEventHandler>.Push = factory.Push_System_ComponentModel_AddingNewEventHandler;
        StackTraits<Action<System.Object>>.Push = factory.Push_System_Action_object;
        // Last line of the four blocks. A new delegate type needs a line in each block plus its
        // creator, Check_, Push_ and _Event members; a table whose block was skipped simply has no
        // entry for it.
        StackTraits<Action<TMPro.TMP_TextInfo>>.Push = factory.Push_System_Action_TMPro_TMP_TextInfo;
    }

    /// <summary>
    /// Builds a System.Action that runs a Lua function, by one of three paths chosen by func and
    /// flag. The two wrapping paths allocate a new System_Action_Event on every call, so calling
    /// this twice with the same Lua function gives two separate delegate objects, each with its own
    /// wrapper.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func produces a delegate that does nothing instead of null, so whatever receives
        // the result can invoke it or subscribe it without a null check.
        if (func == null)
        {
            // This path ignores self and flag and allocates a new empty lambda; no Event wrapper
            // is made for it, so no MethodInfo is recorded.
            return () => { };
        }

        // flag false means self is dropped even if a table was passed; the Lua function will
        // receive no leading self argument.
        if (!flag)
        {
            System_Action_Event target = new System_Action_Event(func);
            // Converting target.Call to System.Action makes the wrapper the delegate's Target, so
            // the wrapper and the Lua function it holds stay reachable for as long as the delegate
            // is referenced.
            System.Action d = target.Call;
            // Stores the MethodInfo of the bound method on the wrapper. It is read from d just
            // after binding, so it names Call on this branch and CallWithSelf on the other.
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true the table is kept on the wrapper and supplied as the first argument
            // of each call, the shape a Lua function defined with the colon syntax expects.
            System_Action_Event target = new System_Action_Event(func, self);
            // Binding CallWithSelf is the only other difference from the branch above; the
            // delegate type and the MethodInfo step that follows are the same.
            System.Action d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests whether the value at index pos on the Lua stack of L can be used as a System.Action,
    /// passing the same Type object that keys this delegate in dict.
    /// </summary>
    bool Check_System_Action(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }

    /// <summary>
    /// Puts an existing Action on the Lua stack of L through ToLua.Push; nothing here wraps or
    /// converts it first.
    /// </summary>
    void Push_System_Action(IntPtr L, System.Action o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three paths as System_Action, but yields Unity's parameterless UnityAction through
    /// UnityEngine_Events_UnityAction_Event. The two delegate types have the same shape, yet
    /// neither converts to the other, so each needs its own creator.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Empty UnityAction for a null func; self and flag are not looked at on this path.
            return () => { };
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // self is stored on the wrapper, so the delegate returned from this branch keeps that
            // table reachable too, as well as the function.
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }

    void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as Predicate&lt;int&gt;. Unlike the Action creators, the bound method
    /// returns a value: the Lua result converted to bool.
    /// </summary>
    public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no Lua function every test answers false, default(bool). For example,
            // List<int>.Find given this predicate finds no match and returns 0, default(int), and
            // FindAll returns an empty list.
            return (param0) => default(bool);
        }

        if (!flag)
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func);
            System.Predicate<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // The with-self wrapper makes the predicate call Lua as (self, value), so a test of 5
            // reaches Lua as (self, 5).
            System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
            System.Predicate<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
    }

    void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as Action&lt;int&gt;; the int reaches Lua unchanged, after self when
    /// flag is true.
    /// </summary>
    public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback takes the int and discards it.
            return (param0) => { };
        }

        if (!flag)
        {
            System_Action_int_Event target = new System_Action_int_Event(func);
            System.Action<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_int_Event target = new System_Action_int_Event(func, self);
            System.Action<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
    }

    void Push_System_Action_int(IntPtr L, System.Action<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as Comparison&lt;int&gt;; the bound method returns the Lua result as an
    /// int, which the caller reads by its sign.
    /// </summary>
    public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no Lua function every pair compares as 0, meaning equal: comparing 3 with 7
            // gives 0 instead of a negative number, so a sort using it gets no ordering from it.
            return (param0, param1) => default(int);
        }

        if (!flag)
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func);
            System.Comparison<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // The with-self branch passes self ahead of both ints, so the Lua comparer is called
            // as (self, a, b).
            System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
            System.Comparison<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
    }

    void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as Func&lt;int, int&gt;; its Event passes one int and converts the
    /// result with Invoke&lt;int&gt;.
    /// </summary>
    public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback maps every input to 0: passing 42 returns 0, not 42.
            return (param0) => default(int);
        }

        if (!flag)
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func);
            System.Func<int, int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
            System.Func<int, int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Func_int_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
    }

    void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as Action&lt;string&gt;; the Event passes the string through without
    /// checking it for null.
    /// </summary>
    public System.Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback ignores its string argument.
            return (param0) => { };
        }

        if (!flag)
        {
            System_Action_string_Event target = new System_Action_string_Event(func);
            System.Action<string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            System.Action<string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
    }

    void Push_System_Action_string(IntPtr L, System.Action<string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;string, string&gt;: the two strings reach Lua in the order the delegate receives
    /// them.
    /// </summary>
    public System.Action<string, string> System_Action_string_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1) => { };
        }

        if (!flag)
        {
            System_Action_string_string_Event target = new System_Action_string_string_Event(func);
            System.Action<string, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_string_string_Event target = new System_Action_string_string_Event(func, self);
            System.Action<string, string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_string_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string, string>), L, pos);
    }

    void Push_System_Action_string_string(IntPtr L, System.Action<string, string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action over three strings; with flag true Lua receives four arguments, self followed by the
    /// three strings.
    /// </summary>
    public System.Action<string, string, string> System_Action_string_string_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1, param2) => { };
        }

        if (!flag)
        {
            System_Action_string_string_string_Event target = new System_Action_string_string_string_Event(func);
            System.Action<string, string, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_string_string_string_Event target = new System_Action_string_string_string_Event(func, self);
            System.Action<string, string, string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_string_string_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string, string, string>), L, pos);
    }

    void Push_System_Action_string_string_string(IntPtr L, System.Action<string, string, string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;string, byte[]&gt;: the byte array reference is handed to the Event as it arrives,
    /// next to the string.
    /// </summary>
    public System.Action<string, byte[]> System_Action_string_bytes(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Two-parameter no-op for a null func.
            return (param0, param1) => { };
        }

        if (!flag)
        {
            System_Action_string_bytes_Event target = new System_Action_string_bytes_Event(func);
            System.Action<string, byte[]> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_string_bytes_Event target = new System_Action_string_bytes_Event(func, self);
            System.Action<string, byte[]> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_string_bytes(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string, byte[]>), L, pos);
    }

    void Push_System_Action_string_bytes(IntPtr L, System.Action<string, byte[]> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as the DG.Tweening TweenCallback, a delegate with no parameters and no
    /// result.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func gives an empty callback rather than null, so the code that later invokes
            // it needs no null check.
            return () => { };
        }

        if (!flag)
        {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Check and Push for TweenCallback follow the same pattern as System_Action's: a TypeChecker
    /// call with the exact Type, and a plain ToLua.Push of the delegate.
    /// </summary>
    bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }

    void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;float&gt;: the Lua function is called with no arguments, or with self
    /// alone, and its result is converted with Invoke&lt;float&gt;.
    /// </summary>
    public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback getter reads 0f on every call, whatever value is actually being tweened.
            return () => default(float);
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
            DG.Tweening.Core.DOGetter<float> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
            DG.Tweening.Core.DOGetter<float> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;float&gt;: the new value is passed to Lua and nothing comes back.
    /// </summary>
    public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback setter drops each value it is handed, so a tween driving it changes
            // nothing.
            return (param0) => { };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<float> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
            DG.Tweening.Core.DOSetter<float> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// double getter, the same shape as the float one but converting with Invoke&lt;double&gt;.
    /// </summary>
    public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Reads 0.0 on every call when no Lua function was given.
            return () => default(double);
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<double> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<double> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// double setter; with self, Lua is called as (self, value).
    /// </summary>
    public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => { };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<double> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
            DG.Tweening.Core.DOSetter<double> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// int getter; the Lua result is converted by Invoke&lt;int&gt;.
    /// </summary>
    public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback int getter reads 0 on every call.
            return () => default(int);
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
            DG.Tweening.Core.DOGetter<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// int setter; the with-self branch sends (self, value), for example (self, 10) when the tween
    /// sets 10.
    /// </summary>
    public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => { };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
            DG.Tweening.Core.DOSetter<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// uint getter; Invoke&lt;uint&gt; converts the Lua result.
    /// </summary>
    public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback reads 0u on every call.
            return () => default(uint);
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<uint> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            DG.Tweening.Core.DOGetter<uint> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// uint setter, the same two-branch shape as the other setters.
    /// </summary>
    public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => { };
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<uint> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<uint> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// long getter, converting the Lua result with Invoke&lt;long&gt;.
    /// </summary>
    public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback reads 0L on every call.
            return () => default(long);
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<long> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<long> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action over a LoopListViewItem2 and an object; the object argument is forwarded without
    /// conversion.
    /// </summary>
    public System.Action<SuperScrollView.LoopListViewItem2, object> System_Action_SuperScrollView_LoopListViewItem2_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Two-parameter no-op for a null func.
            return (param0, param1) => { };
        }

        if (!flag)
        {
            System_Action_SuperScrollView_LoopListViewItem2_object_Event target = new System_Action_SuperScrollView_LoopListViewItem2_object_Event(func);
            System.Action<SuperScrollView.LoopListViewItem2, object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_SuperScrollView_LoopListViewItem2_object_Event target = new System_Action_SuperScrollView_LoopListViewItem2_object_Event(func, self);
            System.Action<SuperScrollView.LoopListViewItem2, object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_SuperScrollView_LoopListViewItem2_object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<SuperScrollView.LoopListViewItem2, object>), L, pos);
    }

    void Push_System_Action_SuperScrollView_LoopListViewItem2_object(IntPtr L, System.Action<SuperScrollView.LoopListViewItem2, object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DragonBones ListenerDelegate&lt;EventObject&gt;; its Event shows the delegate takes
    /// a string and an EventObject, passed to Lua in that order.
    /// </summary>
    public DragonBones.ListenerDelegate<DragonBones.EventObject> DragonBones_ListenerDelegate_DragonBones_EventObject(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback has two parameters, the string and the EventObject, and ignores both.
            return (param0, param1) => { };
        }

        if (!flag)
        {
            DragonBones_ListenerDelegate_DragonBones_EventObject_Event target = new DragonBones_ListenerDelegate_DragonBones_EventObject_Event(func);
            DragonBones.ListenerDelegate<DragonBones.EventObject> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DragonBones_ListenerDelegate_DragonBones_EventObject_Event target = new DragonBones_ListenerDelegate_DragonBones_EventObject_Event(func, self);
            DragonBones.ListenerDelegate<DragonBones.EventObject> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks against ListenerDelegate closed over the DragonBones EventObject type; a listener
    /// closed over another type is a different Type.
    /// </summary>
    bool Check_DragonBones_ListenerDelegate_DragonBones_EventObject(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DragonBones.ListenerDelegate<DragonBones.EventObject>), L, pos);
    }

    void Push_DragonBones_ListenerDelegate_DragonBones_EventObject(IntPtr L, DragonBones.ListenerDelegate<DragonBones.EventObject> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;SocketIOException&gt;: the exception object is handed to Lua as an argument, not
    /// thrown.
    /// </summary>
    public System.Action<Dpoch.SocketIO.SocketIOException> System_Action_Dpoch_SocketIO_SocketIOException(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => { };
        }

        if (!flag)
        {
            System_Action_Dpoch_SocketIO_SocketIOException_Event target = new System_Action_Dpoch_SocketIO_SocketIOException_Event(func);
            System.Action<Dpoch.SocketIO.SocketIOException> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_Dpoch_SocketIO_SocketIOException_Event target = new System_Action_Dpoch_SocketIO_SocketIOException_Event(func, self);
            System.Action<Dpoch.SocketIO.SocketIOException> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Dpoch_SocketIO_SocketIOException(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Dpoch.SocketIO.SocketIOException>), L, pos);
    }

    void Push_System_Action_Dpoch_SocketIO_SocketIOException(IntPtr L, System.Action<Dpoch.SocketIO.SocketIOException> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;SocketIOEvent&gt;: the event object is forwarded to Lua unchanged.
    /// </summary>
    public System.Action<Dpoch.SocketIO.SocketIOEvent> System_Action_Dpoch_SocketIO_SocketIOEvent(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => { };
        }

        if (!flag)
        {
            System_Action_Dpoch_SocketIO_SocketIOEvent_Event target = new System_Action_Dpoch_SocketIO_SocketIOEvent_Event(func);
            System.Action<Dpoch.SocketIO.SocketIOEvent> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_Dpoch_SocketIO_SocketIOEvent_Event target = new System_Action_Dpoch_SocketIO_SocketIOEvent_Event(func, self);
            System.Action<Dpoch.SocketIO.SocketIOEvent> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Dpoch_SocketIO_SocketIOEvent(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Dpoch.SocketIO.SocketIOEvent>), L, pos);
    }

    void Push_System_Action_Dpoch_SocketIO_SocketIOEvent(IntPtr L, System.Action<Dpoch.SocketIO.SocketIOEvent> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;JArray&gt;: the Newtonsoft.Json array object is passed as the single argument.
    /// </summary>
    public System.Action<Newtonsoft.Json.Linq.JArray> System_Action_Newtonsoft_Json_Linq_JArray(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => { };
        }

        if (!flag)
        {
            System_Action_Newtonsoft_Json_Linq_JArray_Event target = new System_Action_Newtonsoft_Json_Linq_JArray_Event(func);
            System.Action<Newtonsoft.Json.Linq.JArray> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_Newtonsoft_Json_Linq_JArray_Event target = new System_Action_Newtonsoft_Json_Linq_JArray_Event(func, self);
            System.Action<Newtonsoft.Json.Linq.JArray> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Newtonsoft_Json_Linq_JArray(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Newtonsoft.Json.Linq.JArray>), L, pos);
    }

    void Push_System_Action_Newtonsoft_Json_Linq_JArray(IntPtr L, System.Action<Newtonsoft.Json.Linq.JArray> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// ListChangedEventHandler: the Event forwards the sender object and the ListChangedEventArgs,
    /// in that order.
    /// </summary>
    public System.ComponentModel.ListChangedEventHandler System_ComponentModel_ListChangedEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback ignores both the sender and the event arguments.
            return (param0, param1) => { };
        }

        if (!flag)
        {
            System_ComponentModel_ListChangedEventHandler_Event target = new System_ComponentModel_ListChangedEventHandler_Event(func);
            System.ComponentModel.ListChangedEventHandler d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_ComponentModel_ListChangedEventHandler_Event target = new System_ComponentModel_ListChangedEventHandler_Event(func, self);
            System.ComponentModel.ListChangedEventHandler d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_ComponentModel_ListChangedEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.ComponentModel.ListChangedEventHandler), L, pos);
    }

    void Push_System_ComponentModel_ListChangedEventHandler(IntPtr L, System.ComponentModel.ListChangedEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// AddingNewEventHandler: the Event forwards the sender and the AddingNewEventArgs in that
    /// order and returns nothing.
    /// </summary>
    public System.ComponentModel.AddingNewEventHandler System_ComponentModel_AddingNewEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1) => { };
        }

        if (!flag)
        {
            System_ComponentModel_AddingNewEventHandler_Event target = new System_ComponentModel_AddingNewEventHandler_Event(func);
            System.ComponentModel.AddingNewEventHandler d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_ComponentModel_AddingNewEventHandler_Event target = new System_ComponentModel_AddingNewEventHandler_Event(func, self);
            System.ComponentModel.AddingNewEventHandler d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_ComponentModel_AddingNewEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.ComponentModel.AddingNewEventHandler), L, pos);
    }

    void Push_System_ComponentModel_AddingNewEventHandler(IntPtr L, System.ComponentModel.AddingNewEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;object&gt;: the argument is forwarded as an object, whatever its runtime type.
    /// </summary>
    public System.Action<object> System_Action_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) => { };
        }

        if (!flag)
        {
            System_Action_object_Event target = new System_Action_object_Event(func);
            System.Action<object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_object_Event target = new System_Action_object_Event(func, self);
            System.Action<object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<object>), L, pos);
    }

    void Push_System_Action_object(IntPtr L, System.Action<object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;TMP_TextInfo&gt;, built by the same three paths as the others.
    /// </summary>
    public System.Action<TMPro.TMP_TextInfo> System_Action_TMPro_TMP_TextInfo(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // No-op for a null func, like the other Action creators.
            return (param0) => { };
        }

        if (!flag)
        {
            System_Action_TMPro_TMP_TextInfo_Event target = new System_Action_TMPro_TMP_TextInfo_Event(func);
            System.Action<TMPro.TMP_TextInfo> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_TMPro_TMP_TextInfo_Event target = new System_Action_TMPro_TMP_TextInfo_Event(func, self);
            System.Action<TMPro.TMP_TextInfo> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_TMPro_TMP_TextInfo(IntPtr L, int pos)
    {
        // Checks against Action<TMP_TextInfo>, the same Type that keys this creator in dict.
        return TypeChecker.CheckDelegateType(typeof(System.Action<TMPro.TMP_TextInfo>), L, pos);
    }

    void Push_System_Action_TMPro_TMP_TextInfo(IntPtr L, System.Action<TMPro.TMP_TextInfo> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wrapper around the Lua function held in LuaDelegate's func field and the optional self
    /// table; the creator binds either Call or CallWithSelf as the delegate. Call forwards the
    /// delegate's arguments unchanged, and CallWithSelf puts self first. Every other _Event class
    /// in this file follows this layout with its own signature.
    /// </summary>
    public class System_Action_Event : LuaDelegate
    {
        /// <summary>
        /// Function only; the creator uses this constructor when flag is false.
        /// </summary>
        public System_Action_Event(LuaFunction func) : base(func) { }
        /// <summary>
        /// Function plus self; the creator uses this constructor when flag is true, and
        /// CallWithSelf reads the stored table.
        /// </summary>
        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Runs the Lua function with no arguments; the method is void to match Action.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// Passes self as the sole argument, so a Lua function defined with the colon syntax
        /// receives it as self.
        /// </summary>
        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Same bodies as System_Action_Event, but bound by its creator as a UnityAction; the class is
    /// separate because each creator names its own _Event type.
    /// </summary>
    public class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Wrapper for Predicate&lt;int&gt;; both methods return the Lua result converted to bool.
    /// </summary>
    public class System_Predicate_int_Event : LuaDelegate
    {
        public System_Predicate_int_Event(LuaFunction func) : base(func) { }
        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(int param0)
        {
            // Invoke<bool> calls the function with the int and converts the result; the conversion
            // rules are LuaFunction's, not this class's.
            return func.Invoke<bool>(param0);
        }

        public bool CallWithSelf(int param0)
        {
            // self goes first: testing 5 calls the Lua function with (self, 5).
            return func.Invoke<bool>(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for Action&lt;int&gt;; both methods are void and pass the int unchanged.
    /// </summary>
    public class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) : base(func) { }
        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            // For an argument of 4 the Lua function receives (self, 4).
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for Comparison&lt;int&gt;; both methods return the converted Lua result.
    /// </summary>
    public class System_Comparison_int_Event : LuaDelegate
    {
        public System_Comparison_int_Event(LuaFunction func) : base(func) { }
        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(int param0, int param1)
        {
            // Passes both ints in order; a Lua function returning a - b gives -7 for (2, 9), so 2
            // sorts before 9.
            return func.Invoke<int>(param0, param1);
        }

        public int CallWithSelf(int param0, int param1)
        {
            // The with-self form shifts the ints one place: Lua sees (self, a, b).
            return func.Invoke<int>(self, param0, param1);
        }
    }

    /// <summary>
    /// Wrapper for Func&lt;int, int&gt;.
    /// </summary>
    public class System_Func_int_int_Event : LuaDelegate
    {
        public System_Func_int_int_Event(LuaFunction func) : base(func) { }
        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(int param0)
        {
            // Calls Lua with one int and converts the result with Invoke<int>; a Lua function that
            // doubles its input turns 21 into 42.
            return func.Invoke<int>(param0);
        }

        public int CallWithSelf(int param0)
        {
            return func.Invoke<int>(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for Action&lt;string&gt;; the string is passed through unchanged.
    /// </summary>
    public class System_Action_string_Event : LuaDelegate
    {
        public System_Action_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Action_string_string_Event : LuaDelegate
    {
        public System_Action_string_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, string param1)
        {
            // Both strings are forwarded in the delegate's order: the first parameter becomes
            // Lua's first argument.
            func.Call(param0, param1);
        }

        public void CallWithSelf(string param0, string param1)
        {
            func.Call(self, param0, param1);
        }
    }

    public class System_Action_string_string_string_Event : LuaDelegate
    {
        public System_Action_string_string_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, string param1, string param2)
        {
            // Three strings forwarded in order; the with-self method below sends four arguments.
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, string param1, string param2)
        {
            func.Call(self, param0, param1, param2);
        }
    }

    public class System_Action_string_bytes_Event : LuaDelegate
    {
        public System_Action_string_bytes_Event(LuaFunction func) : base(func) { }
        public System_Action_string_bytes_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, byte[] param1)
        {
            // Passes the string and the byte array as two separate arguments.
            func.Call(param0, param1);
        }

        public void CallWithSelf(string param0, byte[] param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// TweenCallback wrapper; its bodies are identical to those of System_Action_Event.
    /// </summary>
    public class DG_Tweening_TweenCallback_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;float&gt;.
    /// </summary>
    public class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public float Call()
        {
            // Calls with no arguments and converts the result to float; the returned number is
            // what the getter reports.
            return func.Invoke<float>();
        }

        public float CallWithSelf()
        {
            // Getter with self: Lua receives self as its only argument.
            return func.Invoke<float>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;float&gt;; the value goes to Lua as the only argument, or after self
    /// in CallWithSelf.
    /// </summary>
    public class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(float param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Converts the Lua result with Invoke&lt;double&gt;; no arguments are passed.
        /// </summary>
        public double Call()
        {
            return func.Invoke<double>();
        }

        public double CallWithSelf()
        {
            return func.Invoke<double>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(double param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(double param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;int&gt;; both methods convert with Invoke&lt;int&gt;.
    /// </summary>
    public class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call()
        {
            return func.Invoke<int>();
        }

        public int CallWithSelf()
        {
            return func.Invoke<int>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;int&gt;; both methods are void.
    /// </summary>
    public class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public uint Call()
        {
            // Converts the Lua result with Invoke<uint>; how numbers outside the uint range come
            // out is up to that conversion.
            return func.Invoke<uint>();
        }

        public uint CallWithSelf()
        {
            return func.Invoke<uint>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(uint param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(uint param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for DOGetter&lt;long&gt;, converting with Invoke&lt;long&gt;.
    /// </summary>
    public class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public long Call()
        {
            return func.Invoke<long>();
        }

        public long CallWithSelf()
        {
            return func.Invoke<long>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;long&gt;; the long reaches Lua as the only argument, or after self.
    /// </summary>
    public class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(long param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(long param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public ulong Call()
        {
            // Converts the Lua result with Invoke<ulong>.
            return func.Invoke<ulong>();
        }

        public ulong CallWithSelf()
        {
            return func.Invoke<ulong>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;ulong&gt;; same layout as the other setter wrappers.
    /// </summary>
    public class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(ulong param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(ulong param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public string Call()
        {
            // Returns the Lua result converted with Invoke<string>.
            return func.Invoke<string>();
        }

        public string CallWithSelf()
        {
            return func.Invoke<string>(self);
        }
    }

    /// <summary>
    /// Wrapper for DOSetter&lt;string&gt;; the string is passed as the only argument, or after
    /// self.
    /// </summary>
    public class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public DG.Tweening.Core.Surrogates.Vector2Wrapper Call()
        {
            // Converts the Lua result to the surrogate Vector2Wrapper type, not to
            // UnityEngine.Vector2.
            return func.Invoke<DG.Tweening.Core.Surrogates.Vector2Wrapper>();
        }

        public DG.Tweening.Core.Surrogates.Vector2Wrapper CallWithSelf()
        {
            return func.Invoke<DG.Tweening.Core.Surrogates.Vector2Wrapper>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector2Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Passes the Vector2Wrapper to Lua as the only argument.
        /// </summary>
        public void Call(DG.Tweening.Core.Surrogates.Vector2Wrapper param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.Vector2Wrapper param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public DG.Tweening.Core.Surrogates.Vector3Wrapper Call()
        {
            // Converts the Lua result to Vector3Wrapper.
            return func.Invoke<DG.Tweening.Core.Surrogates.Vector3Wrapper>();
        }

        public DG.Tweening.Core.Surrogates.Vector3Wrapper CallWithSelf()
        {
            return func.Invoke<DG.Tweening.Core.Surrogates.Vector3Wrapper>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector3Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(DG.Tweening.Core.Surrogates.Vector3Wrapper param0)
        {
            // Passes the Vector3Wrapper to Lua as the only argument.
            func.Call(param0);
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.Vector3Wrapper param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public DG.Tweening.Core.Surrogates.Vector4Wrapper Call()
        {
            // Converts the Lua result to Vector4Wrapper.
            return func.Invoke<DG.Tweening.Core.Surrogates.Vector4Wrapper>();
        }

        public DG.Tweening.Core.Surrogates.Vector4Wrapper CallWithSelf()
        {
            return func.Invoke<DG.Tweening.Core.Surrogates.Vector4Wrapper>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_Vector4Wrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(DG.Tweening.Core.Surrogates.Vector4Wrapper param0)
        {
            // Passes the Vector4Wrapper to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.Vector4Wrapper param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public DG.Tweening.Core.Surrogates.QuaternionWrapper Call()
        {
            // Converts the Lua result to QuaternionWrapper.
            return func.Invoke<DG.Tweening.Core.Surrogates.QuaternionWrapper>();
        }

        public DG.Tweening.Core.Surrogates.QuaternionWrapper CallWithSelf()
        {
            return func.Invoke<DG.Tweening.Core.Surrogates.QuaternionWrapper>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_QuaternionWrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(DG.Tweening.Core.Surrogates.QuaternionWrapper param0)
        {
            // Passes the QuaternionWrapper to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.QuaternionWrapper param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public DG.Tweening.Core.Surrogates.ColorWrapper Call()
        {
            // Converts the Lua result to ColorWrapper.
            return func.Invoke<DG.Tweening.Core.Surrogates.ColorWrapper>();
        }

        public DG.Tweening.Core.Surrogates.ColorWrapper CallWithSelf()
        {
            return func.Invoke<DG.Tweening.Core.Surrogates.ColorWrapper>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_DG_Tweening_Core_Surrogates_ColorWrapper_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(DG.Tweening.Core.Surrogates.ColorWrapper param0)
        {
            // Passes the ColorWrapper to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(DG.Tweening.Core.Surrogates.ColorWrapper param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Rect Call()
        {
            // Converts the Lua result to a UnityEngine.Rect.
            return func.Invoke<UnityEngine.Rect>();
        }

        public UnityEngine.Rect CallWithSelf()
        {
            return func.Invoke<UnityEngine.Rect>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Rect param0)
        {
            // Passes the Rect to Lua as the only argument.
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Rect param0)
        {
            func.Call(self, param0);
        }
    }

    public class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.RectOffset Call()
        {
            // Converts the Lua result to a UnityEngine.RectOffset.
            return func.Invoke<UnityEngine.RectOffset>();
        }

        public UnityEngine.RectOffset CallWithSelf()
        {
            return func.Invoke<UnityEngine.RectOffset>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectOffset param0)
        {
            // Passes the RectOffset to Lua as the only argument.
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.RectOffset param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for a DOGetter over the plain UnityEngine.Vector3, unlike the Vector3Wrapper pair
    /// above.
    /// </summary>
    public class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector3 Call()
        {
            return func.Invoke<UnityEngine.Vector3>();
        }

        public UnityEngine.Vector3 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector3>(self);
        }
    }

    public class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector3 param0)
        {
            // Passes the plain Vector3 to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.Call(self, param0);
        }
    }

    public class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Camera param0)
        {
            // Passes the Camera to Lua as the single argument.
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Camera param0)
        {
            func.Call(self, param0);
        }
    }

    public class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, bool param1, string param2)
        {
            // Forwards a string, a bool and a string in that order; with self, Lua receives four
            // arguments.
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, bool param1, string param2)
        {
            func.Call(self, param0, param1, param2);
        }
    }

    public class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            // Calls Lua with no arguments, matching a callback that has no parameters.
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    public class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            // Forwards two strings and a LogType in that order; the enum value is passed as it is.
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
        {
            func.Call(self, param0, param1, param2);
        }
    }

    public class System_Action_bool_Event : LuaDelegate
    {
        public System_Action_bool_Event(LuaFunction func) : base(func) { }
        public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0)
        {
            // Passes the bool to Lua unchanged.
            func.Call(param0);
        }

        public void CallWithSelf(bool param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Func_bool_Event : LuaDelegate
    {
        public System_Func_bool_Event(LuaFunction func) : base(func) { }
        public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call()
        {
            // Calls Lua with no arguments and converts the result to bool.
            return func.Invoke<bool>();
        }

        public bool CallWithSelf()
        {
            return func.Invoke<bool>(self);
        }
    }

    public class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float[] param0)
        {
            // Passes the float[] buffer to Lua as a single argument.
            func.Call(param0);
        }

        public void CallWithSelf(float[] param0)
        {
            func.Call(self, param0);
        }
    }

    public class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            // Passes the int to Lua as the only argument.
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
    {
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.AsyncOperation param0)
        {
            // Passes the AsyncOperation to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.AsyncOperation param0)
        {
            func.Call(self, param0);
        }
    }

    public class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectTransform param0)
        {
            // Passes the RectTransform to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.RectTransform param0)
        {
            func.Call(self, param0);
        }
    }

    public class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public char Call(string param0, int param1, char param2)
        {
            // Forwards the string, the int and the char in that order and returns the Lua result
            // converted to char; with self, Lua sees (self, string, int, char).
            return func.Invoke<char>(param0, param1, param2);
        }

        public char CallWithSelf(string param0, int param1, char param2)
        {
            return func.Invoke<char>(self, param0, param1, param2);
        }
    }

    public class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float param0)
        {
            // Passes the float to Lua unchanged.
            func.Call(param0);
        }

        public void CallWithSelf(float param0)
        {
            func.Call(self, param0);
        }
    }

    public class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0)
        {
            // Passes the bool to Lua unchanged.
            func.Call(param0);
        }

        public void CallWithSelf(bool param0)
        {
            func.Call(self, param0);
        }
    }

    public class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
    {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            // Calls Lua with no arguments.
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            // Forwards the Scene and then the LoadSceneMode.
            func.Call(param0, param1);
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            func.Call(self, param0, param1);
        }
    }

    public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.SceneManagement.Scene param0)
        {
            // Forwards the single Scene.
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0)
        {
            func.Call(self, param0);
        }
    }

    public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            // Forwards the two Scene values in the order the delegate receives them.
            func.Call(param0, param1);
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            func.Call(self, param0, param1);
        }
    }

    public class System_Action_NotiData_Event : LuaDelegate
    {
        public System_Action_NotiData_Event(LuaFunction func) : base(func) { }
        public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(NotiData param0)
        {
            // Passes the NotiData object to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(NotiData param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Action_UnityEngine_Objects_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Objects_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Objects_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Object[] param0)
        {
            // Casts the array to object before passing it, so this call is made with one argument
            // of static type object; CallWithSelf below passes the array uncast after self.
            func.Call((object)param0);
        }

        public void CallWithSelf(UnityEngine.Object[] param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Action_int_int_Event : LuaDelegate
    {
        public System_Action_int_int_Event(LuaFunction func) : base(func) { }
        public System_Action_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0, int param1)
        {
            // Forwards both ints in order: (3, 4) reaches Lua as (3, 4), or as (self, 3, 4)
            // through CallWithSelf.
            func.Call(param0, param1);
        }

        public void CallWithSelf(int param0, int param1)
        {
            func.Call(self, param0, param1);
        }
    }

    public class System_Func_string_UnityEngine_Sprite_Event : LuaDelegate
    {
        public System_Func_string_UnityEngine_Sprite_Event(LuaFunction func) : base(func) { }
        public System_Func_string_UnityEngine_Sprite_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Sprite Call(string param0)
        {
            // Calls Lua with the string and converts the result to UnityEngine.Sprite.
            return func.Invoke<UnityEngine.Sprite>(param0);
        }

        public UnityEngine.Sprite CallWithSelf(string param0)
        {
            return func.Invoke<UnityEngine.Sprite>(self, param0);
        }
    }

    public class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            // Passes the string to Lua unchanged.
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Wrapper for the LuaFramework VoidDelegate; the Call signature shows that delegate takes one
    /// GameObject.
    /// </summary>
    public class LuaFramework_EventTriggerListener_VoidDelegate_Event : LuaDelegate
    {
        public LuaFramework_EventTriggerListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
        public LuaFramework_EventTriggerListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.GameObject param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Action_BluetoothLEHardwareInterface_iBeaconData_Event : LuaDelegate
    {
        public System_Action_BluetoothLEHardwareInterface_iBeaconData_Event(LuaFunction func) : base(func) { }
        public System_Action_BluetoothLEHardwareInterface_iBeaconData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(BluetoothLEHardwareInterface.iBeaconData param0)
        {
            // Passes the iBeaconData value to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(BluetoothLEHardwareInterface.iBeaconData param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Action_string_string_int_bytes_Event : LuaDelegate
    {
        public System_Action_string_string_int_bytes_Event(LuaFunction func) : base(func) { }
        public System_Action_string_string_int_bytes_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, string param1, int param2, byte[] param3)
        {
            // Forwards four arguments in order: string, string, int, byte[]; with self, Lua
            // receives five.
            func.Call(param0, param1, param2, param3);
        }

        public void CallWithSelf(string param0, string param1, int param2, byte[] param3)
        {
            func.Call(self, param0, param1, param2, param3);
        }
    }

    public class System_Action_string_string_bytes_Event : LuaDelegate
    {
        public System_Action_string_string_bytes_Event(LuaFunction func) : base(func) { }
        public System_Action_string_string_bytes_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, string param1, byte[] param2)
        {
            // Forwards string, string, byte[] in that order.
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, string param1, byte[] param2)
        {
            func.Call(self, param0, param1, param2);
        }
    }

    public class System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2_Event : LuaDelegate
    {
        public System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2_Event(LuaFunction func) : base(func) { }
        public System_Action_SuperScrollView_LoopListView2_SuperScrollView_LoopListViewItem2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(SuperScrollView.LoopListView2 param0, SuperScrollView.LoopListViewItem2 param1)
        {
            // Forwards the list view and then the item.
            func.Call(param0, param1);
        }

        public void CallWithSelf(SuperScrollView.LoopListView2 param0, SuperScrollView.LoopListViewItem2 param1)
        {
            func.Call(self, param0, param1);
        }
    }

    public class System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2_Event : LuaDelegate
    {
        public System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2_Event(LuaFunction func) : base(func) { }
        public System_Func_SuperScrollView_LoopListView2_int_SuperScrollView_LoopListViewItem2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public SuperScrollView.LoopListViewItem2 Call(SuperScrollView.LoopListView2 param0, int param1)
        {
            // Lua receives the list view and the int, and its result is converted to
            // LoopListViewItem2 and returned to the caller.
            return func.Invoke<SuperScrollView.LoopListViewItem2>(param0, param1);
        }

        public SuperScrollView.LoopListViewItem2 CallWithSelf(SuperScrollView.LoopListView2 param0, int param1)
        {
            return func.Invoke<SuperScrollView.LoopListViewItem2>(self, param0, param1);
        }
    }

    public class System_Action_SuperScrollView_LoopListViewItem2_object_Event : LuaDelegate
    {
        public System_Action_SuperScrollView_LoopListViewItem2_object_Event(LuaFunction func) : base(func) { }
        public System_Action_SuperScrollView_LoopListViewItem2_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(SuperScrollView.LoopListViewItem2 param0, object param1)
        {
            // Forwards the item and then the object.
            func.Call(param0, param1);
        }

        public void CallWithSelf(SuperScrollView.LoopListViewItem2 param0, object param1)
        {
            func.Call(self, param0, param1);
        }
    }

    public class DragonBones_ListenerDelegate_DragonBones_EventObject_Event : LuaDelegate
    {
        public DragonBones_ListenerDelegate_DragonBones_EventObject_Event(LuaFunction func) : base(func) { }
        public DragonBones_ListenerDelegate_DragonBones_EventObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, DragonBones.EventObject param1)
        {
            // Forwards the string and then the EventObject.
            func.Call(param0, param1);
        }

        public void CallWithSelf(string param0, DragonBones.EventObject param1)
        {
            func.Call(self, param0, param1);
        }
    }

    public class System_Action_Dpoch_SocketIO_SocketIOException_Event : LuaDelegate
    {
        public System_Action_Dpoch_SocketIO_SocketIOException_Event(LuaFunction func) : base(func) { }
        public System_Action_Dpoch_SocketIO_SocketIOException_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Dpoch.SocketIO.SocketIOException param0)
        {
            // Passes the SocketIOException to Lua as an ordinary argument.
            func.Call(param0);
        }

        public void CallWithSelf(Dpoch.SocketIO.SocketIOException param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Action_Dpoch_SocketIO_SocketIOEvent_Event : LuaDelegate
    {
        public System_Action_Dpoch_SocketIO_SocketIOEvent_Event(LuaFunction func) : base(func) { }
        public System_Action_Dpoch_SocketIO_SocketIOEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Dpoch.SocketIO.SocketIOEvent param0)
        {
            // Passes the SocketIOEvent to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(Dpoch.SocketIO.SocketIOEvent param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Action_Newtonsoft_Json_Linq_JArray_Event : LuaDelegate
    {
        public System_Action_Newtonsoft_Json_Linq_JArray_Event(LuaFunction func) : base(func) { }
        public System_Action_Newtonsoft_Json_Linq_JArray_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Newtonsoft.Json.Linq.JArray param0)
        {
            // Passes the JArray to Lua.
            func.Call(param0);
        }

        public void CallWithSelf(Newtonsoft.Json.Linq.JArray param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_ComponentModel_ListChangedEventHandler_Event : LuaDelegate
    {
        public System_ComponentModel_ListChangedEventHandler_Event(LuaFunction func) : base(func) { }
        public System_ComponentModel_ListChangedEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(object param0, System.ComponentModel.ListChangedEventArgs param1)
        {
            // Forwards the sender object and then the ListChangedEventArgs.
            func.Call(param0, param1);
        }

        public void CallWithSelf(object param0, System.ComponentModel.ListChangedEventArgs param1)
        {
            func.Call(self, param0, param1);
        }
    }

    public class System_ComponentModel_AddingNewEventHandler_Event : LuaDelegate
    {
        public System_ComponentModel_AddingNewEventHandler_Event(LuaFunction func) : base(func) { }
        public System_ComponentModel_AddingNewEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(object param0, System.ComponentModel.AddingNewEventArgs param1)
        {
            // Forwards the sender object and then the AddingNewEventArgs.
            func.Call(param0, param1);
        }

        public void CallWithSelf(object param0, System.ComponentModel.AddingNewEventArgs param1)
        {
            func.Call(self, param0, param1);
        }
    }

    public class System_Action_object_Event : LuaDelegate
    {
        public System_Action_object_Event(LuaFunction func) : base(func) { }
        public System_Action_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(object param0)
        {
            // Passes the object argument to Lua as is.
            func.Call(param0);
        }

        public void CallWithSelf(object param0)
        {
            func.Call(self, param0);
        }
    }

    public class System_Action_TMPro_TMP_TextInfo_Event : LuaDelegate
    {
        public System_Action_TMPro_TMP_TextInfo_Event(LuaFunction func) : base(func) { }
        public System_Action_TMPro_TMP_TextInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(TMPro.TMP_TextInfo param0)
        {
            // Passes the TMP_TextInfo to Lua as the only argument, or after self in CallWithSelf.
            func.Call(param0);
        }

        public void CallWithSelf(TMPro.TMP_TextInfo param0)
        {
            func.Call(self, param0);
        }
    }
}
