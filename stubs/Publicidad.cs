// Stand-in for the game's AdMob interstitial wrapper. The ad service is not rebuilt: no ad is
// shown; a request is only counted and printed.
public static class Publicidad
{
	public static int intersticiales_pedidos;

	public static void MostrarIntersticialAdmob()
	{
		intersticiales_pedidos++;
		System.Console.Error.WriteLine("Publicidad: intersticial pedido (no se muestra ningun anuncio)");
	}
}
