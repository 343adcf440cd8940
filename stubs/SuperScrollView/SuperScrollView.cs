// Stand-in for SuperScrollView (a scrolling list package): the init parameters with their
// defaults, and the list and item components as plain components.
namespace SuperScrollView
{
	public class LoopListViewInitParam
	{
		public float mDistanceForRecycle0 = 300;
		public float mDistanceForNew0 = 200;
		public float mDistanceForRecycle1 = 300;
		public float mDistanceForNew1 = 200;
		public float mSmoothDumpRate = 0.3f;
		public float mSnapFinishThreshold = 0.01f;
		public float mSnapVecThreshold = 145;
		public float mItemDefaultWithPaddingSize = 20;

		public static LoopListViewInitParam CopyDefaultInitParam()
		{
			return new LoopListViewInitParam();
		}
	}

	public class LoopListView2 : UnityEngine.MonoBehaviour
	{
	}

	public class LoopListViewItem2 : UnityEngine.MonoBehaviour
	{
	}
}
