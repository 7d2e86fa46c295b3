/*
 * Wraps a list of user-to-machine binding rows sent as one batch request.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public class BingUserInput
    {
        public List<BingUserDto> BingUserDtos { get; set; }
    }
}
