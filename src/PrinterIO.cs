/*
 * Base class for printer transports. Its virtual methods do nothing: OpenPrintPort reports
 * OPERATION_ERROR and the rest report OPERATION_OK, until a subclass such as ComPrinter replaces
 * them.
 */
using System;
using System.IO.Ports;

namespace Obneza.Meal.ProductionV2
{
    public class PrinterIO
    {
        /// <summary>
        /// Line width in encoded bytes used by ComPrinter's alignment padding; WriteBigLine centers
        /// within half of it.
        /// </summary>
        public int ColWidth = 56;
        /// <summary>
        /// Milliseconds; Gprinter80 applies both timeout constants as socket send and receive
        /// timeouts.
        /// </summary>
        public const int WRITETIMEOUT = 3000;
        /// <summary>
        /// ComPrinter reads this only when it creates its SerialPort, and the Gprinter constructors
        /// set it to 19200.
        /// </summary>
        public int BaudRate = 9600;        //根据打印机实际设置
        public const int READTIMEOUT = 3000;
        public enum HorPos
        {
            Left = 0,
            Center = 1,
            Right = 2,
        }
        public PrinterInfoV2 printerInfo;
        public virtual EnumPrinterOperationStatus OpenPrintPort()
        {
            return EnumPrinterOperationStatus.OPERATION_ERROR;
        }

        public virtual EnumPrinterOperationStatus ClosePort()
        {
            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        public virtual EnumPrinterOperationStatus SendCommandToPrinter(String str_send, ref int iWriteLen)
        {
            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        public virtual EnumPrinterOperationStatus SendCommandToPrinter(byte[] byte_send, int length, ref int iWriteLen)
        {
            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        public virtual EnumPrinterOperationStatus ReciveDataFromPrinter(byte[] recv, int bufLen, ref int iReadLen)
        { return EnumPrinterOperationStatus.OPERATION_OK; }

        public virtual void Dispose()
        {

        }
    }
}
