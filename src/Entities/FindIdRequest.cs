/*
 * Describes a record lookup request by user, project and location, and checks its own fields,
 * reporting every missing field in one pass rather than stopping at the first.
 */
using System.Collections.Generic;
using System.Linq;
using Entities.Common;

namespace Entities.Request
{
    public class FindIdRequest
    {
        public string UserName { get; set; }
        public string ProjectName { get; set; }
        public string Location { get; set; }

        public ValidationResult Validate()
        {
            var fields = new Dictionary<string, string> { ["UserName"] = this.UserName, ["ProjectName"] = this.ProjectName, ["Location"] = this.Location };
            // Null and "" both count as missing; with only Location empty, IsOk is false and
            // Messages is "Location is required."
            var missing = fields.Where(f => string.IsNullOrEmpty(f.Value)).Select(f => f.Key + " is required.").ToList();
            return new ValidationResult { IsOk = missing.Count == 0, Messages = string.Join(" ", missing) };
        }
    }
}
