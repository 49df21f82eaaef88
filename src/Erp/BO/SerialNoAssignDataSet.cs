namespace Erp.BO
{
    /// <summary>
    /// The caller's copy of the SerialNoAssign tableset: tables SelectedSerialNumbers, SerialNoAssign and SNFormat,
    /// created by Ice.DatasetAdapter as rows come in.
    /// </summary>
    public class SerialNoAssignDataSet : System.Data.DataSet
    {
        public SerialNoAssignDataSet() : base("SerialNoAssignDataSet")
        {
        }
    }

    /// <summary>
    /// The caller's copy of the SelectSerialNumbersParams tableset.
    /// </summary>
    public class SelectSerialNumbersParamsDataSet : System.Data.DataSet
    {
        public SelectSerialNumbersParamsDataSet() : base("SelectSerialNumbersParamsDataSet")
        {
        }
    }
}
