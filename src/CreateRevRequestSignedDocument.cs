namespace Caldatia
{
}
