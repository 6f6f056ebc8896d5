/*
 * Holds two scene object references and a static table, map, of integers from 0 to 3 that can be
 * read without an instance.
 */
using UnityEngine;


public class ManageImpe : MonoBehaviour {

		public GameObject list_tage;
		public GameObject Tage;
		
		public static int[] map = new int[]{0,1,0,1,1,0,1,0,1,1,0,2,0,1,2,1,0,1,
				1,2,0,2,2,0,1,1,2,0,2,0,1,2,3,0,1,2,0,1,
				0,2,2,1,0,3,0,1,0,2,1,0,1,0,2,1,1,0,2,1,
				3,0,1,0,2,2,0,3,0,1,0,2,2,1,3,0,1,0,2,1,
				0,3,3,3,3,0,1,2,3,0,1,0,3,3,2,2,3,1,3,1,
				3,0,0 
					};

}
