// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request;

public class CommonLookupInfoRequest
{
    public CommonLookupInfoRequest()
    {
        Parameters = new List<object>();
    }

    public string PolicyNumber { get; set; }
    public CommonLookupOption OptionFlag { get; set; }
    public List<object> Parameters { get; set; }
}

public class LookupParameter<T>
{
    public LookupParameter(string name, T value)
    {
        Name = name;
        Value = value;
    }

    public string Name { get; set; }
    public T Value { get; set; }
}

public class VinLookupParameter : LookupParameter<string>
{
    public VinLookupParameter(string vin) : base("Vin", vin)
    {
    }
}

public class VehicleLookupParameter
{
    public VehicleLookupParameter(string vehicleClass, int year, string make = null, string model = null)
    {
        VehicleClass = vehicleClass;
        Year = year;
        Make = make;
        Model = model;
    }

    public string VehicleClass { get; set; }
    public int Year { get; set; }
    public string Make { get; set; }
    public string Model { get; set; }
}
