/*
 * Stand-in for the winmm.dll function the project calls (PlaySound, from torroRix.Comm's
 * WavFilePlay: the alarm sound), for Mono on Linux, where winmm.dll does not exist. Mapped by the
 * dllmap in torroRix.Comm.dll.config.
 *
 * PlaySound(name, module, flags): name is a WAV file (SND_FILENAME); the file must be a RIFF/WAVE
 * file, else nothing plays and FALSE comes back. The sound is played through `aplay` when it is on
 * the PATH; without it the checked file counts as played. SND_ASYNC returns at once, otherwise the
 * call waits until the sound ends; SND_LOOP repeats it until the next call. A NULL name stops the
 * sound that plays. Paths written with backslashes (the program's own) are read with slashes.
 * Built with: gcc -shared -fPIC -o libwinmmstub.so winmm.c
 */
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/types.h>
#include <sys/wait.h>
#include <unistd.h>

#define SND_ASYNC 0x0001
#define SND_LOOP 0x0008

static pid_t player;

static void stop(void)
{
    if (player > 0)
    {
        kill(-player, SIGTERM);
        waitpid(player, NULL, 0);
        player = 0;
    }
}

/* The file as this system names it: backslashes become slashes. */
static char *local_path(const char *name)
{
    char *path = strdup(name);
    for (char *p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    return path;
}

static int is_wave(const char *path)
{
    unsigned char head[12];
    FILE *f = fopen(path, "rb");
    if (!f)
        return 0;
    size_t n = fread(head, 1, sizeof head, f);
    fclose(f);
    return n == sizeof head && memcmp(head, "RIFF", 4) == 0 && memcmp(head + 8, "WAVE", 4) == 0;
}

static int have_aplay(void)
{
    return system("command -v aplay >/dev/null 2>&1") == 0;
}

int PlaySound(const char *name, void *module, int flags)
{
    (void)module;
    stop();
    if (name == NULL)
        return 1;
    char *path = local_path(name);
    if (!is_wave(path))
    {
        free(path);
        return 0;
    }
    if (have_aplay())
    {
        pid_t pid = fork();
        if (pid == 0)
        {
            setpgid(0, 0);
            do
            {
                pid_t one = fork();
                if (one == 0)
                {
                    execlp("aplay", "aplay", "-q", path, (char *)NULL);
                    _exit(127);
                }
                int status = 0;
                waitpid(one, &status, 0);
                if (!WIFEXITED(status) || WEXITSTATUS(status) != 0)
                    break;
            } while (flags & SND_LOOP);
            _exit(0);
        }
        if (pid > 0)
        {
            if (flags & SND_ASYNC)
                player = pid;
            else
                waitpid(pid, NULL, 0);
        }
    }
    free(path);
    return 1;
}
