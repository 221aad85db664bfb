/*
 * Copies the command-line arguments into an indexable array, then prints the count and each
 * argument.
 */
using System;
using brirelio.Next.Collection;

IIndexable<string> words = new IndexableArray<string>(args.Length);
for (int i = 0; i < args.Length; i++)
{
    words[i] = args[i];
}
Console.WriteLine(words.Count);
foreach (string word in words)
{
    Console.WriteLine(word);
}
