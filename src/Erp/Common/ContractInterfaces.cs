namespace Erp.Common.ContractInterfaces
{
    /// <summary>
    /// A row of the SelectedSerialNumbers table.
    /// </summary>
    public interface ISelectedSerialNumbers
    {
    }

    /// <summary>
    /// A row of the SNFormat table.
    /// </summary>
    public interface ISNFormat
    {
    }
}
