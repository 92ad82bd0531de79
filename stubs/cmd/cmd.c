/*
 * Stand-in for the Windows command interpreter cmd.exe as the updater uses it
 * (026 MainOperImplement.killAppMain/RunCmd): "cmd.exe /c taskkill /im ICCFrame.exe /f", which ends
 * the running client before its files are replaced. It ends (SIGKILL, as /f) each process that runs
 * the named program (under Mono: an argument whose file name is that program) from the folder this
 * is run in, the installation's bin folder, so another installation's client on the same machine is
 * left alone; it prints one line per process, as taskkill does. The code gives cmd no other
 * command: any other one fails (exit 1).
 * Built by gcc into out/bin/cmd.exe, where Mono's Process.Start finds it (the working directory).
 */
#include <dirent.h>
#include <limits.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/types.h>
#include <unistd.h>

/* Does process pid run image (an argument's file name) with cwd as its working directory? */
static int runs(pid_t pid, const char *image, const char *cwd)
{
    char path[64], dir[PATH_MAX], args[8192], *a;
    ssize_t d;
    size_t n;
    FILE *f;

    snprintf(path, sizeof path, "/proc/%d/cwd", (int)pid);
    d = readlink(path, dir, sizeof dir - 1);
    if (d < 0)
        return 0;
    dir[d] = 0;
    if (strcmp(dir, cwd) != 0)
        return 0;
    snprintf(path, sizeof path, "/proc/%d/cmdline", (int)pid);
    f = fopen(path, "rb");
    if (f == NULL)
        return 0;
    n = fread(args, 1, sizeof args - 1, f);
    fclose(f);
    args[n] = 0;
    for (a = args; a < args + n; a += strlen(a) + 1)
    {
        const char *name = strrchr(a, '/');
        if (strcasecmp(name ? name + 1 : a, image) == 0)
            return 1;
    }
    return 0;
}

int main(int argc, char **argv)
{
    const char *image = NULL;
    char cwd[PATH_MAX];
    struct dirent *e;
    DIR *proc;
    int i, found = 0;

    if (argc < 3 || strcasecmp(argv[1], "/c") != 0 || strcasecmp(argv[2], "taskkill") != 0)
    {
        fprintf(stderr, "cmd.exe: only \"/c taskkill /im <program> /f\" is known here\n");
        return 1;
    }
    for (i = 3; i + 1 < argc; i++)
        if (strcasecmp(argv[i], "/im") == 0)
            image = argv[i + 1];
    if (image == NULL || getcwd(cwd, sizeof cwd) == NULL || (proc = opendir("/proc")) == NULL)
        return 1;
    while ((e = readdir(proc)) != NULL)
    {
        pid_t pid = (pid_t)atoi(e->d_name);
        if (pid <= 0 || pid == getpid() || !runs(pid, image, cwd))
            continue;
        if (kill(pid, SIGKILL) == 0)
        {
            printf("成功: 已终止进程 \"%s\"，其 PID 为 %d。\n", image, (int)pid);
            found = 1;
        }
    }
    closedir(proc);
    if (!found)
    {
        printf("错误: 没有找到进程 \"%s\"。\n", image);
        return 128;
    }
    return 0;
}
