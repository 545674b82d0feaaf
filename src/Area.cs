/*
 * Empty MonoBehaviour component that has no fields or behavior.
 */
using UnityEngine;
using UnityEngine.UI; 		


public class Area : MonoBehaviour 
{

}
