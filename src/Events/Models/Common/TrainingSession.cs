using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
}
