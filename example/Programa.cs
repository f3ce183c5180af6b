// The start: dotnet run --project example -- ESCENA, then one command a line on standard input.
using System;

public static class Programa
{
	public static int Main(string[] args)
	{
		if (args.Length != 1 || !Escenas.Existe(args[0]))
		{
			Console.Error.WriteLine("uso: dotnet run --project example -- ESCENA   (las escenas y las ordenes estan en README.md)");
			return 2;
		}
		Escenas.Cargar(args[0]);
		Escenas.Fotograma();
		string linea;
		while ((linea = Console.ReadLine()) != null)
			Escenas.Ejecutar(linea);
		return 0;
	}
}
