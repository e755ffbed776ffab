using UnityEngine;

/// <summary>
/// Guarda los cinco mejores resultados en PlayerPrefs, de mayor a menor, con las claves "ranking1"
/// a "ranking5". Una clave aun sin guardar vale 0.
/// </summary>
public class Ranking : MonoBehaviour {

	//metodo para meter el resultado de una partida en su puesto del ranking
	public void actualizarRanking(int puntuacion){
		for (int puesto = 1; puesto <= 5; puesto++) {
			int guardada = PlayerPrefs.GetInt ("ranking" + puesto);
			//si supera al guardado ocupa su puesto, y el guardado baja al siguiente
			if (puntuacion > guardada) {
				PlayerPrefs.SetInt ("ranking" + puesto, puntuacion);
				puntuacion = guardada;
			}
		}
	}
}
