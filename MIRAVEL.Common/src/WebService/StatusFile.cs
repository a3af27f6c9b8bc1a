/*
 * Mutable record of one order's status, error code, file name and date. The constructor takes the
 * date before the file name, unlike the property order.
 */
using System;

namespace MIRAVEL.Common.WebService
{
  public class StatusFile
  {
    public string OrderNumber { get; set; }
    public EStatus Status { get; set; }
    public int ErrorCode { get; set; }
    public string FileName { get; set; }
    public DateTime Date { get; set; }

    public StatusFile(string aOrderNumber, EStatus aStatus, int aErrorCode, DateTime aDate, string aFileName)
    {
      OrderNumber = aOrderNumber;
      Status = aStatus;
      Date = aDate;
      FileName = aFileName;
      ErrorCode = aErrorCode;
    }
  }
}
