/*
 * Reply holding an integer state and an error message string.
 */
namespace Fentavan.Optimization.Boards
{
    public class ReandCutRiteBoardResultDto
    {
        public int Istate { get; set; }


        public string ErrorMsg { get; set; }
    }
}
