/*
 * Holds one fuel compound's name, molecular weight, density, heat capacity, combustion heats and
 * several sets of equation coefficients as public fields with no validation, so callers fill and
 * read them directly; the only method returns the stored index.
 */
using System;

namespace ChemSteer
{
	public class DOFuelProperties
	{
		// Class to hold the fuel compounds and properties.
		// ---------------------------------------------------
		
		public int Index;
		public string Compound;
		public double MolWt;
		public double LiqDensity;
		// kg/m3
		public double Cp;
		// cal/g/K
		public double HCombLiq;
		// Kcal/g
		public double HCombLiqLower;
		// Kcal/g
		public double HCombLiqHigher;
		// Kcal/g
		public double A;
		public double B;
		public double C;
		public double D;
		public double vapA;
		public double vapB;
		public double vapC;
		public double ViscABase;
		public double ViscBBase;
		public double ViscCBase;
		public double ViscA;
		public double ViscB;
		public double ViscC;
		public double TBase;
		public string EquationType;
		public int TBaseUOM;
		public double CpRef;
		public double CpTRef;
		public double HVapRef;
		public double HVapTRef;
		public double TempSGRef;
		public double SGRef;
		public double TRef;
		public bool Recommended;
		
		/// <summary>
		/// Returns the Index field exactly as a caller set it; nothing here assigns it, so it stays
		/// zero until set.
		/// </summary>
		public int Get_CompIndex()
		{
			return Index;
		}
	}
}
