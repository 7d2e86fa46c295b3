/*
 * Maps serial ports COM1–COM10 to values 0–9, one below the port number, so COM3 is 2.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public enum MachineComPortType
    {
        COM1 = 0,
        COM2 =1,
        COM3 =2,
        COM4 =3,
        COM5 =4,
        COM6 =5,
        COM7= 6,
        COM8 =7,
        COM9 = 8,
        COM10 =9
    }
}
