/*
 * Declares a delegate taking a TcpClient and a string, and the TreeAction enum of twelve
 * explicitly numbered codes, 1 through 12.
 */
using System.CodeDom.Compiler;

namespace FaceLibrary
{
	public delegate void ReadedFromTcpClient(System.Net.Sockets.TcpClient inTClient, string inString);

    public enum TreeAction
    {
        taAdd = 1,
        taUpd = 2,
        taDel = 3,
        tbAddNode = 4,
        taSave = 5,
        taGet = 6,
        taSet = 7,
        taNext = 8,
        taPrior = 9,
        taAllCheckTime = 10,
        taNone = 11,
        taTagID = 12
    }

}
