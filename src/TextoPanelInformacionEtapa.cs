/*
 * Holds Inspector-assigned references to five GUIText labels of a stage information panel; neither
 * shown method writes to them.
 */
using UnityEngine;



[System.Serializable]
public class  TextoPanelInformacionEtapa : MonoBehaviour {
	
		public  GUIText guitext_titulo_informacion_etapa;
		public  GUIText guitext_valor_informacion_etapa;
		public  GUIText guitext_numero_informacion_etapa;
		public  GUIText guitext_pais_informacion_etapa;
		public  GUIText guitext_boton_cerrar_panel;
	

 	public virtual  void  EstablecerTextoInformacionEtapa ( int e) {
		
	}
	public virtual  void  Main () {
		
	}

}
