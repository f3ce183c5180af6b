/*
 * Gives each test a fresh game. The static fields snapshot every public static field of
 * VariablesGlobales once. The constructor, which xUnit runs before each test, restores that
 * snapshot and resets prefs, time scale, volume, language, random seed, recorded errors and the ad
 * counter. Dispose then fails the test if any error was recorded. Tests run one at a time because
 * they all share this static state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a new game: no saved data, VariablesGlobales as at launch, Spanish texts, then
/// drives scenes with the start's own commands. No script may throw along the way.
/// </summary>
public abstract class Escena : IDisposable
{
	static readonly FieldInfo[] variables = typeof(VariablesGlobales).GetFields(BindingFlags.Public | BindingFlags.Static);
	/// <summary>
	/// Arrays are cloned here and again on restore, so a test that changes array elements never
	/// alters the snapshot.
	/// </summary>
	static readonly object[] iniciales = variables.Select(f => f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null)).ToArray();

	protected Escena()
	{
		Console.SetError(TextWriter.Null);
		Escenas.Salida = TextWriter.Null;
		Escenas.UltimoNivelPedido = null;
		for (int i = 0; i < variables.Length; i++)
			variables[i].SetValue(null, iniciales[i] is Array a ? a.Clone() : iniciales[i]);
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		AudioListener.volume = 1;
		TextoJuego.EstablecerIdioma(0);
		UnityEngine.Random.InitState(7);
		Anfitrion.Errores.Clear();
		Publicidad.intersticiales_pedidos = 0;
	}

	public void Dispose()
	{
		Assert.Empty(Anfitrion.Errores);
	}

	protected static void Ordenes(params string[] lineas)
	{
		foreach (string linea in lineas)
			Escenas.Ejecutar(linea);
	}

	protected static void Repetir(int veces, string linea)
	{
		for (int i = 0; i < veces; i++)
			Escenas.Ejecutar(linea);
	}

	protected static GameObject Objeto(string nombre)
	{
		return GameObject.Find(nombre);
	}

	protected static string Texto(string nombre)
	{
		return Objeto(nombre).GetComponent<GUIText>().text;
	}

	protected static string Imagen(string nombre)
	{
		Texture t = Objeto(nombre).GetComponent<GUITexture>().texture;
		return t == null ? null : t.name;
	}

	/// <summary>
	/// First throws when no component of that type is loaded.
	/// </summary>
	protected static T Script<T>() where T : Component
	{
		return (T)UnityEngine.Object.FindObjectsOfType(typeof(T)).First();
	}

	protected static object Privado(object o, string campo)
	{
		return o.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
	}
}
