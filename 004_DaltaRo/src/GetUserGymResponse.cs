/*
 * Plain public fields grouping community ID, name, ComunityLogo, InitCode and UserID values.
 */
namespace DaltaRo
{
    public class GetUserGymResponse
    {
        public int CommunityID;
        public string CommunityName;
        public string ComunityLogo;
        public string InitCode;
        public int UserID;
    }
}
