/*
 * Maps FF block profile numbers to short block names through one lazily created instance. Its
 * table is filled once in the private constructor, and no shown method changes it afterwards.
 */
using System.Collections;


namespace DeviceDriver
{
/// <summary>
/// Singleton class for mapping FF profile numbers to names
/// </summary>
public class CProfileNames
{
    private static CProfileNames _Instance = null;
    private Hashtable _ProfileNameTable;

    public static CProfileNames GetInstance()
    {
        // Created on the first call and reused for every later call.
        if (_Instance == null)
        {
            _Instance = new CProfileNames();
        }

        return _Instance;
    }

    public string GetProfileName(int profileNumber)
    {
        // Unknown numbers yield null: 264 gives 'PID', while 268 gives null.
        return _ProfileNameTable[profileNumber] as string;
    }

    #region private methods

    private CProfileNames()
    {
        // Keys are boxed ints, matching the int that GetProfileName looks up.
        _ProfileNameTable = new Hashtable();

        // Hashtable.Add throws on a duplicate number, so each profile may appear only once; the
        // order of entries does not affect lookup.
        _ProfileNameTable.Add(257, "AI");
        _ProfileNameTable.Add(258, "AO");
        _ProfileNameTable.Add(259, "DI");
        _ProfileNameTable.Add(260, "DO");
        _ProfileNameTable.Add(261, "BG");
        _ProfileNameTable.Add(262, "ML");
        _ProfileNameTable.Add(263, "PD");
        _ProfileNameTable.Add(264, "PID");
        _ProfileNameTable.Add(265, "RA");
        _ProfileNameTable.Add(266, "CS");
        _ProfileNameTable.Add(267, "RB");
        _ProfileNameTable.Add(283, "DC");
        _ProfileNameTable.Add(284, "OS");
        _ProfileNameTable.Add(285, "SC");
        _ProfileNameTable.Add(286, "LL");
        _ProfileNameTable.Add(287, "DT");
        _ProfileNameTable.Add(288, "IT");
        _ProfileNameTable.Add(289, "PI");
        _ProfileNameTable.Add(290, "CAO");
        _ProfileNameTable.Add(291, "CDO");
        _ProfileNameTable.Add(292, "SOPID");
        _ProfileNameTable.Add(293, "SPG");
        _ProfileNameTable.Add(294, "IS");
        _ProfileNameTable.Add(295, "AR");
        _ProfileNameTable.Add(296, "CALA");
        _ProfileNameTable.Add(309, "CALD");
        _ProfileNameTable.Add(297, "TMR");
        _ProfileNameTable.Add(298, "AAL");
        _ProfileNameTable.Add(299, "DAL");
        _ProfileNameTable.Add(300, "AHI");
        _ProfileNameTable.Add(301, "DHI");
        _ProfileNameTable.Add(302, "MDI");
        _ProfileNameTable.Add(303, "MDO");
        _ProfileNameTable.Add(304, "MAI");
        _ProfileNameTable.Add(305, "MAO");

        // entries from version 2.10
        _ProfileNameTable.Add(269, "AP");
        _ProfileNameTable.Add(271, "BP");
        _ProfileNameTable.Add(273, "DP");
        _ProfileNameTable.Add(275, "FL");
        _ProfileNameTable.Add(277, "PR");
        _ProfileNameTable.Add(279, "RL");
		_ProfileNameTable.Add(282, "TEMP");
    }

    #endregion private methods
}

} // end namespace DeviceDriver
