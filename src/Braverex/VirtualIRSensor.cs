/*
 * Simulates an infrared sensor by casting a grid of rays every frame from the object's position,
 * fanned around its forward axis. Each hit adds to an average distance and adds an intensity term
 * from a power law of hit distance, and each miss adds a fixed term. Optional Gaussian noise is
 * then added to the intensity. The results are left in CurrentAvgDistance and CurrentIRIntensity
 * for other code to read.
 */
using System;
using UnityEngine;

namespace Braverex
{
	[Serializable]
	public class VirtualIRSensor : MonoBehaviour
	{
		// START PUBLIC
		public LayerMask IgnoredLayers;
		public float CurrentAvgDistance;
		public double CurrentIRIntensity;
		public bool DrawRays;
		// END PUBLIC
		// START PUBLIC_INSPECTOR
		public float XAxisAngle = 30;
		private int XAxisResolution = 4;
		public float YAxisAngle = 4;
		private int YAxisResolution = 4;
		public bool SensorEnabled = true;
		public bool AddNoise = true;
		public float GaussianNoise = 1.0f;
		// END PUBLIC_INSPECTOR
		

		// START UTILS
		public static float RandomGaussian(float minValue = 0.0f, float maxValue = 1.0f)
		{
			float u, v, s;
			do
			{
				u = 2.0f * UnityEngine.Random.value - 1.0f;
				v = 2.0f * UnityEngine.Random.value - 1.0f;
				s = u * u + v * v;
			} while (s >= 1.0f);
			float standardNormal = u * Mathf.Sqrt(-2.0f * Mathf.Log(s) / s);
			var mean = (minValue + maxValue) / 2.0f;
			var sigma = (maxValue - mean) / 3.0f;
			return Mathf.Clamp(standardNormal * sigma + mean, minValue, maxValue);
		}
		// END UTILS

		// START DATA
		public bool SensorHit(out RaycastHit raycastHit, Vector3 castDirection)
		{
			// Ignored layers are excluded by inverting the mask, and the ray has no length limit.
			return Physics.Raycast(transform.position, castDirection, out raycastHit, float.MaxValue, ~IgnoredLayers);
		}
		
		void Update()
		{
			UpdateSensor();
		}

		private void UpdateSensor()
		{
			RaycastHit hit;
			float xStepAngle, yStepAngle, xInitAngle;
			// With N rays across the angle, the step is angle/(N-1), so the first and last rays
			// sit on the two edges. For example, 30 degrees and 4 rays gives 10-degree steps and
			// yaw offsets of 15, 5, -5 and -15.
			if (XAxisResolution > 1)
			{
				xInitAngle = XAxisAngle;
				xStepAngle = XAxisAngle / (XAxisResolution-1);
			}
			else
			{
				xInitAngle = 0;
				xStepAngle = 0;
			}

			float yInitAngle;
			if (YAxisResolution > 1)
			{
				yInitAngle = YAxisAngle;
				yStepAngle = YAxisAngle / (YAxisResolution-1);
			}
			else
			{
				yInitAngle = 0;
				yStepAngle = 0.0f;
			}

			Vector3 castDirection;

			int validHits = 0;
			float sumDistances = 0;
			double intensity = 0;
			for (int i = 0; i < Math.Max(1,XAxisResolution); i++)
			{
				for (int j = 0; j < Math.Max(1,YAxisResolution); j++)
				{
					// Pitch about the sensor's right axis is applied to forward first, then yaw
					// about its up axis.
					castDirection = Quaternion.AngleAxis(xInitAngle / 2 - xStepAngle * i, transform.up) *
					            Quaternion.AngleAxis(yInitAngle / 2 - yStepAngle * j, transform.right) * transform.forward;
					if (SensorHit(out hit, castDirection))
					{
						// The stored distance is the hit distance times 10, while the intensity
						// term uses the distance divided by 10.
						sumDistances += hit.distance * 10;
						intensity += 0.1288 * Math.Pow((hit.distance / 10), -1.7887);
						validHits++;
						if (DrawRays)
						{
							Debug.DrawLine(transform.position, hit.point, Color.green);
						}
					}
					else
					{
						intensity += 0.1288 * Math.Pow(1.7976931348623158e+307, -1.7887);
						if (DrawRays)
						{
							Debug.DrawRay(transform.position, castDirection * 1000, Color.white);
						}
					}
				}
			}

			// With no hits, the average distance is reported as 0.
			if (validHits > 0)
			{
				CurrentAvgDistance = sumDistances/validHits;
			}
			else
			{
				CurrentAvgDistance = 0;
			}

			if (AddNoise)
			{
				// Fresh noise is drawn each frame within plus or minus GaussianNoise.
				CurrentIRIntensity = intensity + RandomGaussian(-1.0f * GaussianNoise, GaussianNoise);
			}
			else
			{
				CurrentIRIntensity = intensity;
			}
		}

		// END DATA
		
		// START API
		public void SetDrawRays(bool drawRays)
		{
			DrawRays = drawRays;
		}
		// END API

		public void OnDrawGizmos()
		{
			Gizmos.color = Color.green;
			Gizmos.matrix = transform.localToWorldMatrix;
			Gizmos.DrawCube(Vector3.zero, new Vector3(0.4f, 0.2f, 0.2f));
		}
	}
}
