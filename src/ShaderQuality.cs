using UnityEngine;

/// <summary>
/// If you're using NGUI's shaders, then it's your responsibility to increase shader LOD as quality
/// settings improve. This example script demonstrates how to declare such adjustments automatically.
/// </summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/Examples/Shader Quality")]
public class ShaderQuality : MonoBehaviour
{
	/// <summary>
	/// Starts at 600, so quality level 5 needs no first write.
	/// </summary>
	int mCurrent = 600;

	void Update ()
	{
		// Quality level 0 gives LOD 100, level 5 gives 600.
		int current = (QualitySettings.GetQualityLevel() + 1) * 100;

		if (mCurrent != current)
		{
			mCurrent = current;
			Shader.globalMaximumLOD = mCurrent;
		}
	}
}
