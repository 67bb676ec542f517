/*
 * Three attachment storage options; with no explicit values they take 0, 1 and 2.
 */
using System;

namespace LorsaDex.Constants
{
    [Serializable]
    public enum AttachmentStorageOptions : int
    {
        DATABASE,
        DISK,
        AWS_S3
    }
}
