/*
 * User lookup reply: the inherited user fields plus the exerciser ID that the server assigned.
 */
using System.Security.Cryptography;
using DaltaRo;

namespace DaltaRo
{
    public class GetUserResponse: AddUserRequest
    {
        public int ExerciserID;
    }
}
