/// <summary>
/// Steps through the materials one per frame once Jump is pressed, applying each to every child
/// Renderer (or only its shader when shaderOnly is set) and saving a screenshot named after that
/// shader.
/// </summary>
[System.Serializable]
public class MaterialCycler : UnityEngine.MonoBehaviour
{
	[UnityEngine.SerializeField]
	public UnityEngine.Material[] materials;
	
	[UnityEngine.SerializeField]
	public bool shaderOnly = false;
	
	[UnityEngine.SerializeField]
	public int index = 0;
	
	private bool inprogress = false;
	
	public void Update()
	{
		UnityEngine.Material material;
		if ((this.inprogress))
		{
			if ((this.index >= this.materials.Length))
			{
				this.inprogress = false;
				UnityEngine.Debug.Log("Shots done!");
			}
			else
			{
				material = this.materials[this.index];
				UnityEngine.Component[] renderers = this.GetComponentsInChildren(typeof(UnityEngine.Renderer));
				// A null entry gets no capture but still advances the index.
				if ((material))
				{
					foreach (UnityEngine.Renderer child in renderers)
					{
						if (this.shaderOnly)
						{
							child.material.shader = material.shader;
						}
						else
						{
							child.material = material;
						}
					}
					// Slashes become underscores, so a shader named A/B saves as mat A_B.png in
					// the folder above the data path.
					string postfix = ("mat " + material.shader.name.Replace('/', '_')) + ".png";
					UnityEngine.Application.CaptureScreenshot(((UnityEngine.Application.dataPath + "/../") + postfix));
					UnityEngine.Debug.Log(("saved " + postfix));
				}
				this.index++;
			}
		}
		else if (UnityEngine.Input.GetButtonDown("Jump"))
		{
			string path = (UnityEngine.Application.dataPath + "/../");
			UnityEngine.Debug.Log(("Saving shots to " + path));
			this.inprogress = true;
			this.index = 0;
		}
	}
	
	public void Main()
	{
		// Stops scaled game time, while Update keeps running each frame.
		UnityEngine.Time.timeScale = 0;
	}
}
