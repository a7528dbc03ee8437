/*
 * Builds a guest-login request with version numbers, game number, machine ID and one biData entry,
 * saves it into memory, and prints its name, length and bytes as hex. It then saves an answer
 * carrying a member number, session ID and first-login flag, and loads those bytes into a fresh
 * answer whose fields it prints.
 */
using System;
using System.IO;
using norveto;

// A client's guest login: the request is saved to bytes for the server,
// and the server's answer is loaded back from bytes.
public static class Program
{
    public static void Main()
    {
        var request = new ReqGuestLogin();
        request.header.verMajor = 1;
        request.header.verMinor = 3;
        request.header.gameNo = 10001;
        request.commonData.gameNo = 10001;
        request.commonData.machineID = "device-42";
        request.biData["market"] = "google";

        var requestBytes = new MemoryStream();
        request.Save(new BinaryWriter(requestBytes));
        Console.WriteLine(request.GetName() + ": " + request.GetLength() + " bytes");
        Console.WriteLine(BitConverter.ToString(requestBytes.ToArray()));

        var sent = new AnsGuestLogin();
        sent.memberData.memberNo = 123456789;
        sent.encryptData.sessionID = 987654321;
        sent.firstLogin = true;
        var answerBytes = new MemoryStream();
        sent.Save(new BinaryWriter(answerBytes));

        var answer = new AnsGuestLogin();
        // ToArray copies the saved bytes, and the new stream starts at position zero, so Load
        // reads from the first byte.
        answer.Load(new BinaryReader(new MemoryStream(answerBytes.ToArray())));
        Console.WriteLine(answer.GetName() + ": memberNo " + answer.memberData.memberNo
            + ", sessionID " + answer.encryptData.sessionID + ", firstLogin " + answer.firstLogin);
    }
}
