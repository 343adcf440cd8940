// Stand-in for DOTween: the callback types that DelegateFactory registers, types only.
namespace DG.Tweening
{
	public delegate void TweenCallback();
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening.Core.Surrogates
{
	public struct Vector2Wrapper { public UnityEngine.Vector2 value; }
	public struct Vector3Wrapper { public UnityEngine.Vector3 value; }
	public struct Vector4Wrapper { public float x, y, z, w; }
	public struct QuaternionWrapper { public float x, y, z, w; }
	public struct ColorWrapper { public UnityEngine.Color value; }
}
