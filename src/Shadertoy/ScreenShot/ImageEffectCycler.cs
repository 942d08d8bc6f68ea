/// <summary>
/// Captures one screenshot per frame once Jump is pressed: the first shot has every listed effect
/// disabled, then each effect is enabled alone in array order, and the run stops when the index
/// passes the array end.
/// </summary>
[System.Serializable]
public class ImageEffectCycler : UnityEngine.MonoBehaviour
{
	[UnityEngine.SerializeField]
	public UnityEngine.MonoBehaviour[] effects;
	
	[UnityEngine.SerializeField]
	public int index = -1;
	
	private bool inprogress = false;
	
	public void Update()
	{
		if ((this.inprogress))
		{
			if ((this.index >= this.effects.Length))
			{
				this.inprogress = false;
				UnityEngine.Debug.Log("Shots done!");
			}
			else
			{
				foreach (UnityEngine.MonoBehaviour mono in this.effects)
				{
					mono.enabled = false;
				}
				string postfix = "fx OriginalEffect.png";
				// Index -1 is the pass with all effects off; from 0 on, exactly one effect is on
				// for each shot.
				if ((this.index >= 0))
				{
					this.effects[this.index].enabled = true;
					postfix = "fx " + this.effects[this.index] + ".png";
				}
				UnityEngine.Application.CaptureScreenshot(((UnityEngine.Application.dataPath + "/../") + postfix));
				UnityEngine.Debug.Log(("saved " + postfix));
				this.index++;
			}
		}
		else if (UnityEngine.Input.GetButtonDown("Jump"))
		{
			string path = (UnityEngine.Application.dataPath + "/../");
			UnityEngine.Debug.Log("Saving shots to " + path);
			this.inprogress = true;
			this.index = -1;
		}
	}
}
