/*
 * Maps 16-bit unit ids to unit categories and converts numbers between units of one category by
 * way of that category's base unit. A unit's category index is its id divided by 4096, so each
 * category owns a 4096-wide id range and sits at that index in a shared list.
 * RegisterAllCategories builds five DatObjectList tables. Each Add method registers its table by
 * index, then fills it with ids and either two strings plus a double factor or, in the fifth
 * table, unit objects. Convert, ToBaseUnit and FromBaseUnit find the category by index, fetch the
 * unit from it and call its ConvertValue or ConvertValueBack. GetInstance hands out one shared
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Hardware.Base;

/// <summary>
/// Sealed, and the outside world reaches it only through GetInstance, which returns the single
/// instance built by InstanceHolder.
/// </summary>
[ComVisible(false)]
public sealed class UnitConversions
{
    /// <summary>
    /// Indexed by category index, which is unit id / 4096. Slots below the lowest registered
    /// category stay null because PadTo fills gaps with null.
    /// </summary>
    private List<DatObjectList> _categories;

    /// <summary>
    /// Grows _categories with null entries until it holds count items. If the list already has
    /// count or more items, the loop never runs and nothing changes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PadTo(int count)
    {
        // Starts at the current Count, so entries already in the list are never touched. Only the
        // missing tail is appended.
        for (int index = _categories.Count; index < count; index++)
        {
            _categories.Add((DatObjectList)null);
        }
    }

    /// <summary>
    /// Integer division yields the category index. The ushort range 0–65535 gives indexes 0 to 15.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int GetCategoryIndex(ushort unitId)
    {
        // Example: 4099 / 4096 = 1 and 4126 / 4096 = 1, so both fall in the first table. 12335 /
        // 4096 = 3 and 20484 / 4096 = 5.
        return unitId / 4096;
    }

    /// <summary>
    /// Fills the table whose ids start at 4096. Every id here, 4096 through 4126, maps to category
    /// index 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddLengthUnits(DatObjectList category)
    {
        // Registration comes first, so the table's slot is taken before any of its units are set.
        RegisterCategory(category);
        // This first entry carries the factor 1.0. The other entries in this table carry their own
        // factors.
        category.SetValue(4096, "qDaR44wfiTUXIg5yN8F", "WbUet4ZhG8so4XRrknd", 1.0);
        category.SetValue(4097, "dt1ncWUwgYvGZLDseDu", "7CdiYSZLzh7VAALTb4Q", 0.01);
        category.SetValue(4098, "dNAd3lbanRNC9RdxdVA", "f0gOHLRgQNtWTjpHSuB", 1000.0);
        category.SetValue(4099, "dNAd3lbanRNC9RdxdVA", "57giCCVHPsUdIsme0ax", 0.0254);
        category.SetValue(4100, "pEptIcp0Uqe2KlQypLg", "DShAjwHLGOfY8iMOkPe", 0.30479999999999996);
        // Ids are not set in ascending order here: 4102 comes before 4101, and 4112–4113 come
        // before 4108–4111.
        category.SetValue(4102, "rrjLmnZDW7LUVUrOMnF", "DShAjwHLGOfY8iMOkPe", 0.9143999999999999);
        category.SetValue(4101, "pEptIcp0Uqe2KlQypLg", "bbNQKIjVHjB5EjVQpqS", 1609.3439999999998);
        category.SetValue(4103, "gE8Qxd8nsOwJyE0W5kp", "mk5cfi6oGXL2c6uQbR7", 0.001);
        category.SetValue(4104, "Kq3vTn8WbLx2RpYd5Hc", "Zm2HnL5rXf3NpSg6Vc5", 0.1);
        category.SetValue(4105, "q6Ry1ZPo5cWvOB52qrz", "22c7yrnVYQsCPV0L4Ln", 10.0);
        category.SetValue(4106, "rjltIQgBLgb28DFLotH", "v3nWsk8HvWO1wf1UNN4", 100.0);
        category.SetValue(4107, "bSEAE5BHe6iQStJs6AH", "SLkUxq23t07ccQe3uZu", 1E+06);
        category.SetValue(4112, "dt1ncWUwgYvGZLDseDu", "qP9EDbLbtkchPuflO49", 1e+09);
        category.SetValue(4113, "XltSlCRldNlYdxauF6n", "eAql6zPUWgpZiPQAiG7", 1852.0);
        category.SetValue(4108, "rrnBpwBLJWCBmJE3Ft", "iLFskTbHiSeKEi0euz5", 1E-12);
        category.SetValue(4109, "rrjLmnZDW7LUVUrOMnF", "t2Lg7NEl3W6CfQfciEl", 1E-10);
        category.SetValue(4110, "jmixR3DQmlK1KtGjIMv", "CB2nJeCe9mUQgoahdEa", 1E-09);
        category.SetValue(4111, "aALX9mspj2gvUiJGlDv", "9oPfiuXNkwEvldrtSeW", 1E-06);
        category.SetValue(4114, "gx4iKUroINakupCSiqX", "Zex4YjQ4G0mZwb0J0ye", 1.49598E+11);
        category.SetValue(4115, "mke1qAnyIHQvwx4MA2R", "qjsUmT1cLascRksak5P", 9.460528404879358e+15);
        category.SetValue(4116, "gp1OvBBDf0jWwXgJAi4", "yIIw9tXAdQLJVX07Vto", 3.0856802484953068e+16);
        category.SetValue(4117, "pEptIcp0Uqe2KlQypLg", "rGPohvFNgrfP4u6fsOH", 0.4572);
        category.SetValue(4118, "gIcLhgPFnsvKClSSDZY", "Midos1dwgf0jEJN68zG", 1.8287999999999998);
        category.SetValue(4119, "QbkX7DkqPoggNVns8Zd", "F0U4CSIfSKqFtcca1V6", 201.16799999999998);
        category.SetValue(4120, "DxYMFQ3qmlQvh7PlEkp", "s53w1SkxU9euzSNZaY5", 0.1016);
        category.SetValue(4121, "W5uyqkGk4fSvALMDE7d", "DTUuBix8gm9giCHgTyb", 0.762);
        category.SetValue(4122, "fB685TStTMX9M8ACp3n", "XJgZ6VaJ0EgQC65uFGR", 5.0291999999999994);
        category.SetValue(4123, "vKboZj7nFa6eF8h6lqw", "l6pLOPx7VrLq4BfOrvq", 20.116799999999998);
        category.SetValue(4124, "evKtfuoEUcpBck89tEP", "pIfTRtlVRpPbmvW10TF", 0.20116799999999999);
        category.SetValue(4125, "gp1OvBBDf0jWwXgJAi4", "raihtpclYQqNYj9cO4r", 0.0042175176);
        category.SetValue(4126, "eH2CqkeKDyhcV0pKBoR", "GFvRA5EJNsoiiZsrR4J", 0.0003514598);
    }

    /// <summary>
    /// Fills the table for ids 8192–8207, category index 2. Ids are set out of order, with 8194 and
    /// 8197 coming after higher ids.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddAreaUnits(DatObjectList category)
    {
        RegisterCategory(category);
        category.SetValue(8192, "gNV63nyHjg48LLRJGRV", "FMghlDVMw2pdzK99U99", 1.0);
        category.SetValue(8193, "gNV63nyHjg48LLRJGRV", "5pfyo6SfLSQiZM2E1eS", 0.0001);
        category.SetValue(8195, "WRDU3T6oxwgBx18mj9n", "HEc99oKgmuoTjbxaEXV", 0.00064516);
        category.SetValue(8196, "WRDU3T6oxwgBx18mj9n", "QDNGvEwBEwMrrwk2Jjl", 0.09290303999999998);
        category.SetValue(8198, "dKuGdeyUdOrt2R9Qzbf", "lGECooQshAptlrJXhfu", 0.8361273599999998);
        category.SetValue(8199, "rh47ZCefiJirAsN8l3I", "DwrQKnOQN68X3L1I9CC", 1E-06);
        category.SetValue(8194, "rh47ZCefiJirAsN8l3I", "mU57bKJQtfOh4uuEqOO", 1000000.0);
        category.SetValue(8200, "Pr5kXh2MdWq8LcN3Tjb", "xt1SW1qE1Cc2NokJJg8", 1E-02);
        category.SetValue(8201, "dKuGdeyUdOrt2R9Qzbf", "kt6GRMN6J2Ui6OG054G", 100d);
        category.SetValue(8202, "II77777YwHkGalWYLlm", "dVrSkIbjZz5QFSPJK9N", 1E+04);
        category.SetValue(8197, "WRDU3T6oxwgBx18mj9n", "JnaT3DU7fKYFlnJq2X1", 2.5899881103359996e+06);
        category.SetValue(8203, "WRDU3T6oxwgBx18mj9n", "KSRQl6PFByVcrdQFbGu", 4046.856422399999);
        // 8204 is a second entry whose factor is 1.0, the same as 8192.
        category.SetValue(8204, "dKuGdeyUdOrt2R9Qzbf", "ODhtfJ8bjtqNqmALdiN", 1.0);
        category.SetValue(8205, "Vb4QeT9nRk1YsHm6Wxz", "Gd3JlF1bQt5MtW4Rfx9", 100d);
        category.SetValue(8206, "jgfRNfWsbb7uYDuqGUo", "IVb1alNbTg5EoP3A17W", 1E+04);
        category.SetValue(8207, "fB685TStTMX9M8ACp3n", "THPB9UyR0Nw7QB9KZAQ", 25.292852639999996);
    }

    /// <summary>
    /// Fills the table for ids 12288–12335, category index 3. 12335 / 4096 = 3, so the last id
    /// still falls inside the range.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddVolumeUnits(DatObjectList category)
    {
        RegisterCategory(category);
        category.SetValue(12288, "H41KTyVGFjFAIipg0Tx", "sfAK921Qah27vax3UIK", 1.0);
        category.SetValue(12289, "ZgZt9MwPwq5QW1n9YFn", "GcOr5FJhKVGPxDihnLQ", 1E-06);
        category.SetValue(12292, "VisvYK9pIh6kBnAUOEi", "FqdBACiZ2OZ7AwL2SUQ", 1.6387064E-05);
        category.SetValue(12293, "cynYiWixqFHNtSQwUpP", "2QXW2EJ60AQcdhodnMJ", 0.02831684659199999);
        category.SetValue(12296, "RI9aHC0dM3wcfIULsIj", "gV3eg4c9E5EyPa0ucUo", 1E-09);
        category.SetValue(12297, "dbJ0MPrkRsZ820e9luR", "2yIFEVV5NXAkGSKVYBQ", 0.001);
        category.SetValue(12298, "dbJ0MPrkRsZ820e9luR", "atNWoVRQAo8umwdwJwX", 1000.0);
        category.SetValue(12299, "Il1CpCBBaAmKMqLL9Rw", "QP8xCpLh9see3jUO4rp", 1E+06);
        category.SetValue(12290, "cwpOqKJb1tIfWNNBwr1", "yk88GrEOKWjf93YGbXG", 1E+09);
        category.SetValue(12294, "ZgZt9MwPwq5QW1n9YFn", "p4BBqQbgouAmXAHtvE1", 0.7645548579839997);
        category.SetValue(12295, "H41KTyVGFjFAIipg0Tx", "6jFWODVNEUS8ciJdh36", 4.1681818254405785E+09);
        category.SetValue(12300, "ZXMxZae43vYBBSL5PXK", "juXgy3VPMEJMMOo0FPb", 1E-06);
        category.SetValue(12301, "w8c0CpeSB334JgXhXIG", "3NsK2gJpUWiGp0NwEVq", 1E-05);
        category.SetValue(12302, "BNSeE7UQH35YKhJWhja", "t3J4SLWzpVOcSpKm3nN", 0.0001);
        category.SetValue(12291, "Y1zajUuUCFX4pm3K6Fe", "B01GD862Hc4crMbHjDa", 0.001);
        category.SetValue(12303, "ADa6EBa1mM72FnHa4C5", "PRbsPJNIcYtGs6xFxDp", 0.01);
        category.SetValue(12304, "YXHLYNvhqbEccDIFwM6", "DAtZoAI19GdaqpOxgpU", 0.1);
        category.SetValue(12305, "EJwSlhJBA7D5Iyl62z6", "dmvn0YPHvL7ZgsjgF7A", 1.0);
        category.SetValue(12306, "V1avmSslyOAZCDC4Ll2", "iWywmheJ5KwoJW9yJsB", 1233.4818375475195);
        category.SetValue(12307, "ZWgw0ttEJvfIOtbKkwW", "Os5X6ITryzmFboEDKRw", 102.79015312895997);
        category.SetValue(12308, "blMowgKHBujGYgQJ17O", "zrxjprnW6VLSZ5INiKy", 3.6245563637759988);
        category.SetValue(12309, "dyTtkn7c8yCdcpMUKlk", "HyCQHddnXu8TVGzIqty", 0.45306954547199985);
        category.SetValue(12310, "ELj5JIZB1PqeIYiuDOY", "hW1BmReYOzKsPIZstz9", 0.1);
        // 12311 and 12305 both carry 1.0, the same factor as 12288.
        category.SetValue(12311, "H41KTyVGFjFAIipg0Tx", "peZQMusjgI3tBOvBGsa", 1.0);
        category.SetValue(12312, "aALX9mspj2gvUiJGlDv", "qxElwShwqE4FSmHBaUd", 10.0);
        category.SetValue(12313, "p7yswRMXTOBta8auSCv", "UiKuXSz2fIC58UXDcBV", 0.0037854117839999997);
        category.SetValue(12314, "Q2PolBNnsgHDvl0pLGu", "fIDmdoEcpZFbH9uAhGq", 0.0009463529459999999);
        category.SetValue(12315, "MhfKrMBucAVDoLZE45v", "BgO4UYljH1DTOAru45N", 0.00047317647299999996);
        category.SetValue(12316, "MhfKrMBucAVDoLZE45v", "xZe8qsVaarpsbY1mOFA", 0.00023658823649999998);
        category.SetValue(12317, "z9Nx96Bg8sYVEu79UAC", "7EZk0nFn01QtEsTqygF", 0.00011829411824999999);
        category.SetValue(12318, "k5aCJMTZxLmOdAAFj7O", "3lvdsorp6U8JmKRN6O0", 2.9573529562499998E-05);
        category.SetValue(12319, "R4CrfyWNB2z3ltOPbLa", "K3mN8RCyGbzv4nDTFJ0", 1.4786764781249999E-05);
        category.SetValue(12320, "DLNY5quK1PSG1mEKYxo", "o8pMrsmrllnyOwzqbmk", 4.92892159375E-06);
        category.SetValue(12321, "g4ZEBhw4K999ZBAU8dU", "kfJSqex1suepUqtJezl", 0.00440488377086);
        category.SetValue(12322, "IfzdLjFfuSjUDEhHucU", "ezJATikpnJfJ30xE9Ix", 0.001101220942715);
        category.SetValue(12323, "eH2CqkeKDyhcV0pKBoR", "5H4ORIjGCyfjdiMeA1U", 0.0005506104713575);
        category.SetValue(12324, "E2aL8qZ8hEEOjmhiUAF", "18bwmHkhi4aezSJnj9C", 0.00880976754172);
        category.SetValue(12325, "u7V6daYAZl8TybhczVI", "iNMQTSPrSm05iuR0j2I", 0.01761953508344);
        category.SetValue(12326, "HieVCu8iNxQ8EDgaSM8", "6fbBZe2mn7oprXBi1fz", 0.03523907016688);
        category.SetValue(12327, "DLNY5quK1PSG1mEKYxo", "w6Kpnywqj9CuUi2BhPf", 0.00454609);
        category.SetValue(12328, "ANuarNbomAKAJ89ddAZ", "chX5ONYRLGWdf9B5bZT", 0.002273045);
        category.SetValue(12329, "hXWSD5rlBu7mTFmBtOC", "xSeWgB1VmwFRNGxdrQy", 0.0011365225);
        category.SetValue(12330, "vlJFkklITUX47fSLBBK", "vfxe6RTmWCiVvZ4MhV4", 0.00056826125);
        category.SetValue(12331, "af187StLgVzyuTrdixn", "Le5VjjCZIDJ6tNYcsDR", 0.0001420653125);
        category.SetValue(12332, "YB7VdAIM4Slv5KV4wkt", "SM29wE7gVrFS3BIpo2T", 2.84130625E-05);
        category.SetValue(12333, "VWqIzBtG5XKIVpC6uuh", "I57kQeAtSZpnCwscDtN", 0.00909218);
        category.SetValue(12334, "Hs2XtB6oMv9RgQ4Lyw1", "Ec2HfI9gHu5PoG9Unq6", 0.01818436);
        category.SetValue(12335, "ZQ9x6TveienXvT5bumT", "9c6xcDH2hBfsp4IsjLu", 0.03636872);
    }

    /// <summary>
    /// Fills the table for ids 16384–16399, category index 4, in ascending id order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddMassUnits(DatObjectList category)
    {
        RegisterCategory(category);
        category.SetValue(16384, "bPH3UlH2CNCxtQkG0qu", "Aj4y01KgKrclUCLG3mj", 1.0);
        category.SetValue(16385, "qd2t2cGw2MiKBqugQkK", "ImNhTjkfLkNfmByu0FX", 1E-09);
        category.SetValue(16386, "dCGSfIsaK1ORkgYFskU", "UK35yvn1sGUUaMJ12Eq", 1E-06);
        category.SetValue(16387, "XzYfT3fgXV4QIUImKMW", "2HIDFdAVISqXeMKpQ2J", 0.001);
        category.SetValue(16388, "y41LcdIqQ2g49Hiv7On", "pYLeH6UOL1USkY2q7vJ", 0.01);
        category.SetValue(16389, "WPvfpRXFO7yXppEfn2f", "JWz4B5lUvOK3n7JjPMR", 0.1);
        category.SetValue(16390, "rUOV5Pd5dC788T1XiRO", "SOpuuQHkQsIa5rvJNho", 10.0);
        category.SetValue(16391, "h5hIIhwlFK71GurTpSJ", "JWz4B5lUvOK3n7JjPMR", 100.0);
        category.SetValue(16392, "BjHq1pNguWHa6XiqJcA", "Zlby8dSj3g62N3nQHhJ", 1000.0);
        category.SetValue(16393, "eDeeZGLVikIC9ZZk5ag", "FoTrFpJ2B78VwmVpi3K", 1E+06);
        category.SetValue(16394, "k7UqQaOrOdYRBpcWpaq", "qwIvtis1vRNYoAxJfsU", 1.7718451953125);
        category.SetValue(16395, "hLVpFLhUJi2ght6Kz27", "JWz4B5lUvOK3n7JjPMR", 0.06479891);
        category.SetValue(16396, "txykDAKjrVlADaF8H7J", "zk145jOVuqGiUV8j95W", 1.0160469088000001E+06);
        category.SetValue(16397, "f4dhFBht7OMkpLxH2tz", "Egd3HcjHOC0mZwXyIMi", 907184.74);
        category.SetValue(16398, "k5aCJMTZxLmOdAAFj7O", "jBfzLccHNKa6R6jDkNL", 28.349523125);
        category.SetValue(16399, "CzZIOqRGeoqx6WYRWf2", "qwIvtis1vRNYoAxJfsU", 453.59237);
    }

    /// <summary>
    /// Fills the table for ids 20480–20484, category index 5. Only the first entry uses SetValue
    /// with a factor.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddTemperatureUnits(DatObjectList category)
    {
        RegisterCategory(category);
        category.SetValue(20480, "RfNJGwzCXR4rK3FCAFn", "vmOd5g2pQ07AAZxTQpP", 1.0);
        // Ids 20481–20484 are stored as unit objects through Set instead of a factor. Their
        // conversions are whatever those types implement in ConvertValue and ConvertValueBack.
        category.Set(20481, new FentavanKelvinUnitType());
        category.Set(20482, new FahrenheitUnit());
        category.Set(20483, new RankineUnit());
        category.Set(20484, new OinUnitConverter());
    }

    /// <summary>
    /// Builds and registers the five tables. Each DatObjectList is created with the first id of its
    /// range, and RegisterCategory reads that id back through GetFirstId to choose the slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RegisterAllCategories()
    {
        // The constructor arguments 4096, 8192, 12288, 16384 and 20480 are exact multiples of
        // 4096, so the tables land at indexes 1 through 5.
        AddLengthUnits(new DatObjectList(4096));
        AddAreaUnits(new DatObjectList(8192));
        AddVolumeUnits(new DatObjectList(12288));
        AddMassUnits(new DatObjectList(16384));
        AddTemperatureUnits(new DatObjectList(20480));
    }

    /// <summary>
    /// Reading InstanceHolder.Instance runs that class's static constructor on first use, so the
    /// object is created once and later calls return the same reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static UnitConversions GetInstance()
    {
        return InstanceHolder.Instance;
    }

    /// <summary>
    /// Converts double_0 from unit ushort_0 to unit ushort_1. Example: Convert(5, 4096, 4096)
    /// returns 5 at once without touching any table.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public double Convert(double double_0, ushort ushort_0, ushort ushort_1)
    {
        // Equal ids skip every lookup. Because of this, the result stays exact even for ids that
        // have no registered category.
        if (ushort_0 == ushort_1)
        {
            return double_0;
        }
        GetCategoryIndex(ushort_0);
        int num = GetCategoryIndex(ushort_1);
        // An id whose index is at or past the list's Count throws ArgumentOutOfRangeException from
        // the List indexer. A slot padded with null yields null here.
        DatObjectList fentavanGClass = _categories[num];
        FentavanUnitType fentavanGClass2 = fentavanGClass.Get(ushort_0);
        // The source unit's ConvertValue runs first and the target's ConvertValueBack second, so the value
        // passes through the family's base unit. Only the target id picks the category, and both
        // ids are looked up in it.
        return fentavanGClass.Get(ushort_1).ConvertValueBack(fentavanGClass2.ConvertValue(double_0));
    }

    /// <summary>
    /// Passes double_0 through the unit's ConvertValue, the same first step Convert applies to its
    /// source unit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public double ToBaseUnit(double double_0, ushort ushort_0)
    {
        // The category comes from the id itself. For example, id 16398 gives 16398 / 4096 = 4, the
        // fifth table built.
        int num = GetCategoryIndex(ushort_0);
        return _categories[num].Get(ushort_0).ConvertValue(double_0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double FromBaseUnit(double double_0, ushort ushort_0)
    {
        // This conversion runs in the opposite direction to ToBaseUnit and uses ConvertValueBack of the
        // same unit.
        int num = GetCategoryIndex(ushort_0);
        // Mirrors the second half of Convert, but the caller supplies the base-unit value
        // directly.
        return _categories[num].Get(ushort_0).ConvertValueBack(double_0);
    }

    /// <summary>
    /// Stores a category table at the index derived from its first id, growing the list first when
    /// that index does not exist yet.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RegisterCategory(DatObjectList gclass126_0)
    {
        // Only the first id decides placement. Ids that SetValue or Set adds later are not checked
        // against this index.
        int num = GetCategoryIndex(gclass126_0.GetFirstId());
        // When Count equals num, index num is one past the end. PadTo(num + 1) adds exactly enough
        // null slots for the assignment below to succeed.
        if (_categories.Count <= num)
        {
            PadTo(num + 1);
        }
        // Assigning to the slot replaces any table already there. Registering a second table with
        // the same index therefore discards the first.
        _categories[num] = gclass126_0;
    }

    /// <summary>
    /// Returns the whole table for the category that ushort_0 falls in, with no check that this id
    /// is actually present in it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DatObjectList GetCategory(ushort ushort_0)
    {
        // Example: ushort_0 = 8195 gives index 2, the second table built. Index 0 is never filled
        // by the five Add methods, so ids below 4096 return null.
        int num = GetCategoryIndex(ushort_0);
        return _categories[num];
    }

    /// <summary>
    /// Nested holder class. Its static constructor creates the shared UnitConversions the first
    /// time Instance is read.
    /// </summary>
    private sealed class InstanceHolder
    {
        internal static readonly UnitConversions Instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static InstanceHolder()
        {
            // Creates the shared instance with the parameterless constructor. Every caller of
            // GetInstance receives this object.
            Instance = new UnitConversions();
        }
    }
}
