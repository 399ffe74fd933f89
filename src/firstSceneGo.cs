/*
 * GoFirst loads the scene at build index 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class firstSceneGo : MonoBehaviour
{
	
		void Start ()
		{
				
		}
		

		void Update ()
		{
				
		}

		public void GoFirst()
		{
					SceneManager.LoadScene(1);

		}
}
