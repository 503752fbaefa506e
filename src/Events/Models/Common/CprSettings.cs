namespace Zalrevel.Events.Models.Common
{
}
