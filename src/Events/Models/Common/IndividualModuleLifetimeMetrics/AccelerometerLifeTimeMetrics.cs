using Zalrevel.Events.Models.Base;
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
}
