/*
 * Holds a Revit FamilySymbol together with a power and a length, all assigned by the constructor
 * and kept as public, reassignable fields.
 */
using Autodesk.Revit.DB;

namespace TelnoFen.Revit.Extentions.Calculate.Heating;
/// <summary>
/// Type Radiator
/// </summary>
public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power;
    public double Length;

    public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }

    /// <summary>
    /// Needs symbol to be non-null, because it reads symbol.Id.
    /// </summary>
    public override string ToString()
        => $"symbolId={symbol.Id};Power={Power};Length={Length}";
}
