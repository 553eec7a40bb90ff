namespace MidaZo
{
}
