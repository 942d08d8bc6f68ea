/*
 * Drives each cycler one frame at a time and checks the screenshots it leaves and which effects or
 * materials are active. Each test gets a fresh temporary dataPath. Frame sets the pressed button,
 * runs one update and lists the file names in the folder above dataPath.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class CyclerTests
{
	public CyclerTests()
	{
		Application.dataPath = Directory.CreateTempSubdirectory().FullName + "/Assets";
	}
	
	private string[] Frame(System.Action update, string button)
	{
		Input.buttonDown = button;
		update();
		return System.Array.ConvertAll(Directory.GetFiles(Application.dataPath + "/.."), Path.GetFileName);
	}
	
	[Fact]
	public void ImageEffectCyclerShootsEachEffectAlone()
	{
		MonoBehaviour bloom = new MonoBehaviour { name = "Bloom" };
		MonoBehaviour blur = new MonoBehaviour { name = "Blur" };
		ImageEffectCycler cycler = new ImageEffectCycler { effects = new[] { bloom, blur } };
		this.Frame(cycler.Update, "Fire1");
		Assert.Empty(this.Frame(cycler.Update, "Jump"));
		// Equal works only here; later frames use Contains because earlier screenshots remain.
		Assert.Equal(new[] { "fx OriginalEffect.png" }, this.Frame(cycler.Update, ""));
		Assert.False(bloom.enabled || blur.enabled);
		Assert.Contains("fx Bloom.png", this.Frame(cycler.Update, ""));
		Assert.True(bloom.enabled && !blur.enabled);
		Assert.Contains("fx Blur.png", this.Frame(cycler.Update, ""));
		Assert.True(blur.enabled && !bloom.enabled);
	}
	
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void MaterialCyclerShootsEachMaterial(bool shaderOnly)
	{
		Material own = new Material();
		Renderer renderer = new Renderer { material = own };
		Material toon = new Material { shader = new Shader { name = "Toon/Lit" } };
		MaterialCycler cycler = new MaterialCycler { shaderOnly = shaderOnly, materials = new[] { null, toon }, components = new[] { renderer } };
		cycler.Main();
		Assert.Equal(0, Time.timeScale);
		this.Frame(cycler.Update, "Jump");
		Assert.Empty(this.Frame(cycler.Update, ""));
		// Expects only this file, with the slash in Toon/Lit turned into an underscore.
		Assert.Equal(new[] { "mat Toon_Lit.png" }, this.Frame(cycler.Update, ""));
		// With shaderOnly the renderer keeps its own material, which gets the toon shader;
		// otherwise toon replaces it.
		Assert.Same(shaderOnly ? own : toon, renderer.material);
		Assert.Same(toon.shader, renderer.material.shader);
	}
}
