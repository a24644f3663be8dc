/*
 * Keeps text records per user name in a file named <userName>.record under Unity's
 * persistentDataPath. Writes append one line. Reads return every line, and once the file holds 20
 * or more lines they rewrite it without its first ten. A shared static lock serializes both
 * operations.
 */
using System;
using System.IO;
using UnityEngine;

public class RabbitModel
{
    static string tmpPath = string.Empty;
    static object m_lock = new object();

    public RabbitModel()
    {
    }

    public static string GetFilePath()
    {
        tmpPath = string.Empty;
        tmpPath = Application.persistentDataPath;
        return tmpPath;
    }

    public static void WriteToRecordFile(string userName, string content)
    {
        lock (m_lock)
        {
            string path = string.Format("{0}/{1}.record", GetFilePath(), userName);
            FileInfo file = new FileInfo(path);
            if (!file.Exists)
            {
                // Creates an empty file and closes it at once, so AppendText below opens a file
                // that already exists.
                using (file.CreateText())
                {
                }
            }
            using (StreamWriter writer = file.AppendText())
            {
                writer.WriteLine(content);
            }
        }
    }

    public static string[] ReadFromRecordFile(string userName)
    {
        lock (m_lock)
        {
            string path = string.Format("{0}/{1}.record", GetFilePath(), userName);
            FileInfo file = new FileInfo(path);
            if (!file.Exists)
            {
                return new string[0];
            }
            string[] lines = File.ReadAllLines(path);
            if (lines.Length >= 20)
            {
                File.WriteAllText(path, string.Join(Environment.NewLine, lines, 10, lines.Length - 10) + Environment.NewLine);
            }
            return lines;
        }
    }
}
