/*
 * Declares a Log class that has no members.
 */
namespace Velrivel.Views.Logic;

public class Log
{
}
