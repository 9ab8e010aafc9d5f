using System.Collections.Generic;
using UnityEngine;

public class Line : MonoBehaviour
{
	public List<Vector3> Points = new List<Vector3>();
	public bool IsFinished;

	public void AddPoint(Vector3 point)
	{
		// Points lie on the level plane, as the line itself does.
		point.z = 0f;
		Points.Add(point);
	}

	public void Finish()
	{
		IsFinished = true;
	}
}
