/*
 * Rolls the dice three times, printing both faces and their sum.
 */
#:project ../002_MonopolyGame/MonopolyGame.csproj
using MonopolyGame;

var dies = new Dies();
for (int i = 0; i < 3; i++)
{
    int sum = dies.Roll();
    Console.WriteLine($"{dies.result1} + {dies.result2} = {sum}");
}
