/*
 * Carries the matching record ids back to the caller as a list of ints.
 */
using System.Collections.Generic;

namespace Entities.Response
{
    public class FindIdResponse
    {
        public List<int> IdCollection { get; set; }
    }
}
