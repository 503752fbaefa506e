namespace Zalrevel.Events.Models
{
}
